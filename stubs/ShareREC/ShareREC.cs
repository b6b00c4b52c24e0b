// Plain stand-in for ShareREC, a screen recorder. Nothing is recorded: each call prints what it
// does, and starting, stopping and leaving its screens call the handlers set for them.
using UnityEngine;

namespace cn.sharerec
{
    public delegate void RecorderHandler();

    public static class ShareREC
    {
        private static string text;

        public static RecorderHandler OnRecorderStartedHandler;
        public static RecorderHandler OnRecorderStoppedHandler;
        public static RecorderHandler OnReturnFromShareHandler;
        public static RecorderHandler OnReturnFromVideoCenterHandler;

        public static bool Recording { get; private set; }

        public static bool IsAvailable() { return true; }

        public static void StartRecorder()
        {
            Recording = true;
            Debug.Log("ShareREC recording started");
            Call(OnRecorderStartedHandler);
        }

        public static void StopRecorder()
        {
            Recording = false;
            Debug.Log("ShareREC recording stopped");
            Call(OnRecorderStoppedHandler);
        }

        public static void SetText(string value) { text = value; }

        public static void ShowShare()
        {
            Debug.Log("ShareREC share screen: " + text);
            Call(OnReturnFromShareHandler);
        }

        public static void ShowVideoCenter()
        {
            Debug.Log("ShareREC video centre");
            Call(OnReturnFromVideoCenterHandler);
        }

        public static void ShowProfile() { Debug.Log("ShareREC profile"); }

        private static void Call(RecorderHandler handler)
        {
            if (handler != null)
            {
                handler();
            }
        }
    }
}
