/*
 * Reports progress for an ID; the callback receives a success flag.
 */
namespace GooglePlayGames
{
    using System;
    using GooglePlayGames.OurUtils;
    using GooglePlayGames.Native.PInvoke;

    internal delegate void ReportProgress(string id, double progress, Action<bool> callback);
}
