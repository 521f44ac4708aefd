// Stand-in for the Google Play Games plug-in and Unity's Social front to it (not Google's or
// Unity's code): nobody signs in; activating and reporting a score print one line each.
using System;

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static bool DebugLogEnabled { get; set; }

        public static void InitializeInstance(BasicApi.PlayGamesClientConfiguration configuration)
        {
        }

        public static void Activate()
        {
            Console.WriteLine("[Play Games] activated as the social platform; nobody signed in");
        }
    }
}

namespace GooglePlayGames.BasicApi
{
    public class PlayGamesClientConfiguration
    {
        public class Builder
        {
            public PlayGamesClientConfiguration Build()
            {
                return new PlayGamesClientConfiguration();
            }
        }
    }
}

namespace GooglePlayGames.Native.PInvoke
{
    public class PlatformConfiguration
    {
    }
}

namespace GooglePlayGames.Android
{
}

namespace GooglePlayGames.OurUtils
{
}

namespace UnityEngine
{
    /// <summary>
    /// The score goes nowhere: the callback gets false.
    /// </summary>
    public static class Social
    {
        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            Console.WriteLine("[Play Games] score " + score + " for leaderboard " + board + " not sent: nobody signed in");
            callback(false);
        }
    }
}
