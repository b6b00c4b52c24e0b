/*
 * Shows or hides the Uirootyd guide on start, based on a one-character flag file kept next to the
 * application data folder. It also stores "yes" under the PlayerPrefs key isload.
 */
using UnityEngine;
using System;
using System.IO;

public class LoadFirst : MonoBehaviour {
    private string folderPath;
    private string path;
    private string textValue;
    public GameObject Uirootyd;
	// Use this for initialization
	void Awake () {
    }
    void Start()
    {
       
        print("首次登陆");
        PlayerPrefs.SetString("isload", "yes");
        
        folderPath = Application.dataPath;
        // The last path segment is cut off. For a dataPath of /a/b/Game_Data, the folder becomes
        // /a/b/Resource/FirstIn.
        folderPath = (folderPath.Remove(folderPath.LastIndexOf("/"))) + "/Resource/FirstIn";
        if (!Directory.Exists(folderPath))
        {
            Directory.CreateDirectory(folderPath);
        }
        path = folderPath + "/firstOrNot.txt";
        // If there is no file, 0 is written and Uirootyd is left unchanged. A file holding 0 shows
        // the guide once and is rewritten to 1. Any other content hides it.
        if (File.Exists(path))
        {
            textValue = File.ReadAllText(path);
            if (textValue == "0")
            {
                Uirootyd.SetActive(true);
                try
                {
                    // If this write fails, the flag stays 0 and the guide shows again on the next
                    // start.
                    File.WriteAllText(path, "1");
                }
                catch (Exception)
                {
                }
            }
            else
            {
                Uirootyd.SetActive(false);
            }
        }
        else
        {
            File.WriteAllText(path, "0");
        }
    }
	void Update () {
	
	}
}
