/*
 * Runs the share window. A photo button switches the UI camera off, starts ScreenshotManager.Save,
 * and switches the camera back on after the frame ends. Five platform buttons each start
 * SetShareContent with a new request id, and it calls ssdk.ShareContent. Results arrive through
 * the ShareSDK handlers set in Start, which print the outcome. The ScreenshotFinishedSaving event
 * sets saved, and OnDestroy removes that subscription.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using cn.sharesdk.unity3d;

public class gamesharesprite : MonoBehaviour
{
    public GameObject gameshareqx;
    public GameObject gamebtphoto;
    public GameObject gamebtqqshare;
    public GameObject gamebtwctshare;
    public GameObject gamebtqzshare;
    public GameObject gamebtwxshare;
    public GameObject gamebtwbshare;
    public GameObject sharewindow;
    //截屏
    bool saved;
    //分享
    private ShareSDK ssdk;
    /// <summary>
    /// Starts at 0, so the first share request is sent with id 1.
    /// </summary>
    private int reqID;
    // Use this for initialization
    void Start()
    {
        //执行分享，首先设置回调方法，返回成功状态，设置分享输入信息，调用分享方法
        ssdk = this.gameObject.GetComponent<ShareSDK>();
        // All five callbacks are assigned before any button can send a request.
        ssdk.authHandler = AuthResultHandler;
        ssdk.shareHandler = ShareResultHandler;
        ssdk.showUserHandler = GetUserInfoResultHandler;
        ssdk.getFriendsHandler = GetFriendsResultHandler;
        ssdk.followFriendHandler = FollowFriendResultHandler;

        // This subscribes to a static event, so it must be removed in OnDestroy.
        ScreenshotManager.ScreenshotFinishedSaving += new System.Action(ScreenshotSaved);
        UIEventListener.Get(this.gameshareqx).onClick = this.SetUI1;
        UIEventListener.Get(this.gamebtphoto).onClick = this.SetUI2;
        UIEventListener.Get(this.gamebtqqshare).onClick = this.SetUI3;
        UIEventListener.Get(this.gamebtwctshare).onClick = this.SetUI4;
        UIEventListener.Get(this.gamebtqzshare).onClick = this.SetUI5;
        UIEventListener.Get(this.gamebtwxshare).onClick = this.SetUI6;
        UIEventListener.Get(this.gamebtwbshare).onClick = this.SetUI7;

    }
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
        }

    }
    private void SetUI1(GameObject go)
    {
        sharewindow.SetActive(false);
    }
    private void SetUI2(GameObject go)
    {
        //截屏并保存至相册,实时更新图片显示
        UICamera.mainCamera.enabled = false;
      
        saved = false;
        // The UI camera is disabled on the line above, before this save coroutine starts. cam()
        // re-enables it after the end of the current frame.
        StartCoroutine(ScreenshotManager.Save("MyScreenshot", "ManBan", true));
        // saved is cleared before each save, so this reports only this save; one that finishes
        // later is logged by ScreenshotSaved.
        if (saved)
        {
            Debug.Log("Screenshot was successfully saved");
        }

        // cam() is started after the save coroutine in the same click.
        StartCoroutine(cam());
        
    }
    #region 分享方法
    private void SetUI3(GameObject go)
    {
        
        // reqID is incremented before the null check, so a click with a null go still uses up an
        // id.
        reqID++;
        if (go != null)
        {
            // The other four handlers match this one and differ only in PlatformType.
            StartCoroutine(SetShareContent(reqID, PlatformType.QQ, "截屏分享是否成功。"));
        }
    }

    private void SetUI4(GameObject go)
    {
        reqID++;
        if (go != null)
        {
            StartCoroutine(SetShareContent(reqID, PlatformType.WeChat, "截屏分享是否成功。"));
        }
    }
    private void SetUI5(GameObject go)
    {
        reqID++;
        if (go != null)
        {
            StartCoroutine(SetShareContent(reqID, PlatformType.QZone, "截屏分享是否成功。"));
        }
    }
    private void SetUI6(GameObject go)
    {
        reqID++;
        if (go != null)
        {
            StartCoroutine(SetShareContent(reqID, PlatformType.WeChatMoments, "截屏分享是否成功。"));
        }
    }
    private void SetUI7(GameObject go)
    {
        reqID++;
        if (go != null)
        {
            StartCoroutine(SetShareContent(reqID, PlatformType.SinaWeibo, "截屏分享是否成功。"));
        }
    }


    /// <summary>
    /// 分享功能实现
    /// </summary>
    /// <param name="reqID"></param>
    /// <param name="type"></param>
    /// <param name="text"></param>
    /// <returns></returns>
    private IEnumerator SetShareContent(int reqID, PlatformType type, string text)
    {

        Hashtable content = new Hashtable();

        //截屏图片路径赋值给content["image"]
        string screenShotPath = gamebtspritetwo.ScreenShotPath;
        content["content"] = "快来领养一只属于你的明星宝宝－@漫伴APP～";

        // File.Exists returns false for a null path, so before any capture in gamebtspritetwo no
        // image key is set. When the file exists, the fixed persistentDataPath/ManBan.png is
        // attached and sharing waits 0.5 s.
        if (File.Exists(screenShotPath))
        {
            content["image"] = Application.persistentDataPath + "/ManBan.png";
            yield return new WaitForSeconds(0.5f);
        }

        content["title"] = "漫伴";
        content["description"] = "test description";
        content["url"] = "http://android.myapp.com/myapp/detail.htm?apkName=com.MelreTro.ManBan";
        content["type"] = "1";
        content["siteUrl"] = "http://www.selvitix.example";
        content["site"] = "ShareSDK";
        content["disableSSOWhenAuthorize"] = true;
        content["shareTheme"] = "skyblue";



        // The result is reported to ShareResultHandler, which Start assigned as shareHandler.
        ssdk.ShareContent(reqID, type, content);
    }
    //===============================分享回调===============

    /// <summary>
    /// 授权回调方法
    /// </summary>
    /// <param name="reqID"></param>
    /// <param name="state"></param>
    /// <param name="type"></param>
    /// <param name="result"></param>
    private void AuthResultHandler(int reqID, ResponseState state, PlatformType type, Hashtable result)
    {
        // Fail reads error_code and error_msg from result. A state other than these three prints
        // nothing.
        if (state == ResponseState.Success)
        {
            print("authorize success !");
        }
        else if (state == ResponseState.Fail)
        {
            print("fail! error code = " + result["error_code"] + "; error msg = " + result["error_msg"]);
        }
        else if (state == ResponseState.Cancel)
        {
            print("cancel !");
        }
    }
    /// <summary>
    /// 获取用户信息回调方法
    /// </summary>
    /// <param name="reqID"></param>
    /// <param name="state"></param>
    /// <param name="type"></param>
    /// <param name="result"></param>
    private void GetUserInfoResultHandler(int reqID, ResponseState state, PlatformType type, Hashtable result)
    {
        // Success prints the whole result as JSON through MiniJSON.
        if (state == ResponseState.Success)
        {
            print("get user info result :");
            print(MiniJSON.jsonEncode(result));
        }
        else if (state == ResponseState.Fail)
        {
            print("fail! error code = " + result["error_code"] + "; error msg = " + result["error_msg"]);
        }
        else if (state == ResponseState.Cancel)
        {
            print("cancel !");
        }
    }
    /// <summary>
    /// 分享回调方法
    /// </summary>
    /// <param name="reqID"></param>
    /// <param name="state"></param>
    /// <param name="type"></param>
    /// <param name="result"></param>
    private void ShareResultHandler(int reqID, ResponseState state, PlatformType type, Hashtable result)
    {
        // This is the callback for ShareContent calls made by SetShareContent.
        if (state == ResponseState.Success)
        {
            print("share result :");
            print(MiniJSON.jsonEncode(result));
        }
        else if (state == ResponseState.Fail)
        {
            print("fail! error code = " + result["error_code"] + "; error msg = " + result["error_msg"]);
        }
        else if (state == ResponseState.Cancel)
        {
            print("cancel !");
        }
    }
    /// <summary>
    /// 获取好友列表回调方法
    /// </summary>
    /// <param name="reqID"></param>
    /// <param name="state"></param>
    /// <param name="type"></param>
    /// <param name="result"></param>
    private void GetFriendsResultHandler(int reqID, ResponseState state, PlatformType type, Hashtable result)
    {
        // It follows the same three-way state check as the other handlers.
        if (state == ResponseState.Success)
        {
            print("get friend list result :");
            print(MiniJSON.jsonEncode(result));
        }
        else if (state == ResponseState.Fail)
        {
            print("fail! error code = " + result["error_code"] + "; error msg = " + result["error_msg"]);
        }
        else if (state == ResponseState.Cancel)
        {
            print("cancel !");
        }
    }
    /// <summary>
    /// 关注好友回调方法
    /// </summary>
    /// <param name="reqID"></param>
    /// <param name="state"></param>
    /// <param name="type"></param>
    /// <param name="result"></param>
    private void FollowFriendResultHandler(int reqID, ResponseState state, PlatformType type, Hashtable result)
    {
        // Only the state is checked; result is read only on Fail.
        if (state == ResponseState.Success)
        {
            print("Follow friend successfully !");
        }
        else if (state == ResponseState.Fail)
        {
            print("fail! error code = " + result["error_code"] + "; error msg = " + result["error_msg"]);
        }
        else if (state == ResponseState.Cancel)
        {
            print("cancel !");
        }
    }
    #endregion
    //截屏至相册保存
    IEnumerator cam()
    {
        // One frame end passes before the UI camera is enabled again, so the frame started without
        // it can finish rendering.
        yield return new WaitForEndOfFrame();


        UICamera.mainCamera.enabled = true;
    }

    /// <summary>
    /// Runs from ScreenshotManager's event once the file is saved. saved stays true until the next
    /// save.
    /// </summary>
    void ScreenshotSaved()
    {
        Debug.Log("screenshot finished saving");
        saved = true;
    }

    void OnDestroy()
    {
        // Without this, the static event would keep calling a destroyed component.
        ScreenshotManager.ScreenshotFinishedSaving -= ScreenshotSaved;
    }
}
