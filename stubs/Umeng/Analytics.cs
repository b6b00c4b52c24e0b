// Plain stand-in for Umeng analytics: nothing is reported, the start is only printed.
using UnityEngine;

namespace Umeng
{
    public static class Analytics
    {
        public static void StartWithAppKeyAndChannelId(string appKey, string channelId)
        {
            Debug.Log("Umeng analytics started: key " + appKey + ", channel " + channelId);
        }
    }
}
