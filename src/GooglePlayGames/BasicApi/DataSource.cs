using GooglePlayGames.BasicApi;

namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Source of the data that is being obtained.
    /// 
    /// When reading achievements, you can select to pull from cache or from
    /// the network.
    /// </summary>
    public enum DataSource
    {
        /// <summary>
        /// Pull data from cache if available or from network if available.
        /// </summary>
        ReadCacheOrNetwork,

        /// <summary>
        /// A blocking read that will only pull from the server.
        /// </summary>
        ReadNetworkOnly
    }
}
