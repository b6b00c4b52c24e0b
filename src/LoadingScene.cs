using UnityEngine;
using System.Collections;

public class LoadingScene : MonoBehaviour {
    public static string LoadingName;
    private AsyncOperation asyn;
	// Use this for initialization
	void Start () {
        StartCoroutine("BeginLoading");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    IEnumerator BeginLoading()
    {
        yield return new WaitForSeconds(4);//4秒后开始预加载目标场景
        asyn = Application.LoadLevelAsync(LoadingName);
        yield return asyn;//加载完后跳到目标场景
    }
    /// <summary>
    /// The name is static because LoadLevel replaces this scene. BeginLoading in the loading scene
    /// reads it after its four-second wait.
    /// </summary>
    public static void LoadNewSence(string value)
    {
        LoadingName = value;
        Application.LoadLevel("LoadingScene");
    }
}
