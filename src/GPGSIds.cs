using GooglePlayGames;

/// <summary>
/// This class simply provides easy access to the
/// achievement and leaderboard asset IDs
/// </summary>
public static class GPGSIds
{
  public const string achievement_basar2 = "ACHIEVEMENT_ID_PLACEHOLDER_2";  // <GPGSID>
  public const string achievement_basar3 = "ACHIEVEMENT_ID_PLACEHOLDER_3";  // <GPGSID>
  public const string achievement_basar4 = "ACHIEVEMENT_ID_PLACEHOLDER_4";  // <GPGSID>
  public const string achievement_basar5 = "ACHIEVEMENT_ID_PLACEHOLDER_5";  // <GPGSID>
  /// <summary>
  /// sorugonder_sc passes this ID to Social.ReportScore with the saved coin bank. The values must
  /// match the IDs registered for the game.
  /// </summary>
  public const string leaderboard_kasalar = "LEADERBOARD_ID_PLACEHOLDER";  // <GPGSID>
  public const string achievement_basar32314r12 = "ACHIEVEMENT_ID_PLACEHOLDER_6";  // <GPGSID>
  public const string achievement_basar1 = "ACHIEVEMENT_ID_PLACEHOLDER_1";  // <GPGSID>
}
