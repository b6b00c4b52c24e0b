// Small working replacement for ScreenshotManager, the plug-in that saves the screen to the
// photo album: the capture goes into a folder of that album's name under persistentDataPath.
using System;
using System.Collections;
using System.IO;
using UnityEngine;

public static class ScreenshotManager
{
    private static int saves;

    public static event Action ScreenshotFinishedSaving;

    public static IEnumerator Save(string fileName, string albumName, bool callback)
    {
        yield return new WaitForEndOfFrame();
        saves++;
        Application.CaptureScreenshot(Path.Combine(albumName, fileName + "-" + saves + ".png"));
        if (callback && ScreenshotFinishedSaving != null)
        {
            ScreenshotFinishedSaving();
        }
    }
}
