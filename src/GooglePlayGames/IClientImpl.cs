using GooglePlayGames.Android;
using GooglePlayGames.Native;
using GooglePlayGames.Native.PInvoke;

namespace GooglePlayGames
{
    /// <summary>
    /// Platform-specific factory the plugin uses to build its configuration and its token client.
    /// </summary>
    interface IClientImpl
    {
        /// <summary>
        /// Create a PlatformConfiguration.
        /// </summary>
        PlatformConfiguration CreatePlatformConfiguration();

        /// <summary>
        /// Creates a TokenClient,
        /// corresponding to a specific PlatformConfiguration.
        /// </summary>
        TokenClient CreateTokenClient(bool reset);
    }
}
