/*
 * Share panel that appears after a capture. A close button hides it. A save button stores the
 * screen through ScreenshotManager while the NGUI camera is off for one frame. Five platform
 * buttons each send a ShareSDK content table with the ManBan.png image when that file exists.
 * Start wires the ShareSDK result callbacks, which only print outcomes, and subscribes to a static
 * ScreenshotManager event that OnDestroy removes. The ShareSDK component must sit on this same
 * GameObject.
 */
using UnityEngine;
using System.Collections;
using System.IO;

public class gamesharespritea : MonoBehaviour {
	public GameObject gameshareqx;
	public GameObject gamebtphoto;
	public GameObject gamebtqqshare;
	public GameObject gamebtwctshare;
	public GameObject gamebtqzshare;
	public GameObject gamebtwxshare;
	public GameObject gamebtwbshare;
	public GameObject sharewindow;
	/// <summary>
	/// Reset to false before each save and set to true by ScreenshotSaved.
	/// </summary>
	private bool saved = false;
	/// <summary>
	/// Incremented on every share press and handed to ShareContent as the request number.
	/// </summary>
	private int reqID = 0;
	private cn.sharesdk.unity3d.ShareSDK ssdk;
	// Use this for initialization
	void Start () {
		// add event handler
		this.ssdk = gameObject.GetComponent<cn.sharesdk.unity3d.ShareSDK>();
		// If GetComponent found no ShareSDK, this line throws, and the rest of Start never runs,
		// including the button wiring.
		this.ssdk.authHandler = AuthResultHandler;
		this.ssdk.shareHandler = ShareResultHandler;
		this.ssdk.showUserHandler = GetUserInfoResultHandler;
		this.ssdk.getFriendsHandler = GetFriendsResultHandler;
		this.ssdk.followFriendHandler = FollowFriendResultHandler;
		// Static event subscription, removed in OnDestroy.
		ScreenshotManager.ScreenshotFinishedSaving += ScreenshotSaved;
		UIEventListener.Get(gameshareqx).onClick = SetUI1;
		UIEventListener.Get(gamebtphoto).onClick = SetUI2;
		UIEventListener.Get(gamebtqqshare).onClick = SetUI3;
		UIEventListener.Get(gamebtwctshare).onClick = SetUI4;
		UIEventListener.Get(gamebtqzshare).onClick = SetUI5;
		UIEventListener.Get(gamebtwxshare).onClick = SetUI6;
		UIEventListener.Get(gamebtwbshare).onClick = SetUI7;

		
	}
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape)){
		}
	}
	void SetUI1(GameObject go){
		sharewindow.SetActive(false);
	}
	void SetUI2(GameObject go){
		// Turning off the NGUI camera keeps UI widgets out of the saved image. cam turns it back
		// on after the end of the frame.
		UICamera.mainCamera.enabled = false;
		saved = false;
		StartCoroutine(ScreenshotManager.Save("MyScreenshot", "ManBan",true));   //保存图片
		// Save runs as a coroutine and sets saved later through ScreenshotSaved, so this check
		// only reports this save once it has finished; a later finish is logged by ScreenshotSaved.
		if(saved){
			Debug.Log("Screenshot was successfully saved");
		}
		StartCoroutine(cam());
	}
	/// <summary>
	/// The five platform handlers differ only in the PlatformType they pass.
	/// </summary>
	void SetUI3(GameObject go){
		// get share content
		this.reqID++;
		// go is the clicked button, so it is non-null for real clicks. reqID is incremented even
		// when go is null.
		if(go != null)
			StartCoroutine(this.SetShareContent(this.reqID, cn.sharesdk.unity3d.PlatformType.QQ, "截屏分享是否成功。"));
	}
	void SetUI4(GameObject go){
		// get share content
		this.reqID++;
		if(go != null)
			StartCoroutine(this.SetShareContent(this.reqID, cn.sharesdk.unity3d.PlatformType.WeChat, "截屏分享是否成功。"));
	}
	void SetUI5(GameObject go){
		// get share content
		this.reqID++;
		if(go != null)
			StartCoroutine(this.SetShareContent(this.reqID, cn.sharesdk.unity3d.PlatformType.QZone, "截屏分享是否成功。"));
	}
	void SetUI6(GameObject go){
		// get share content
		this.reqID++;
		if(go != null)
			StartCoroutine(this.SetShareContent(this.reqID, cn.sharesdk.unity3d.PlatformType.WeChatMoments, "截屏分享是否成功。"));
	}
	void SetUI7(GameObject go){
		// get share content
		this.reqID++;
		if(go != null)
			StartCoroutine(this.SetShareContent(this.reqID, cn.sharesdk.unity3d.PlatformType.SinaWeibo, "截屏分享是否成功。"));
	}
	/// <summary>
	/// The image key is added only if a file exists at ScreenShotPath. File.Exists returns false
	/// for a null path, so before any capture the share goes out as text only. When the image is
	/// present, the coroutine waits 0.5 s before sharing.
	/// </summary>
	IEnumerator SetShareContent(int reqID, cn.sharesdk.unity3d.PlatformType type, string text){
		Hashtable content = new Hashtable();
		string screenShotPath = gamebtspritetwoa.ScreenShotPath;
		content["content"] = "快来领养一只属于你的明星宝宝－@漫伴APP～";
		if(File.Exists(screenShotPath)){
			// Rebuilds the same path that gamebtspritetwoa.oncam stores in ScreenShotPath.
			content["image"] = Application.persistentDataPath + "/ManBan.png";
			yield return new WaitForSeconds(0.5f);
		}
		content["title"] = "漫伴";
		content["description"] = "test description";
		content["url"] = "http://android.myapp.com/myapp/detail.htm?apkName=com.MelreTro.ManBan";
		content["type"] = "1";
		content["siteUrl"] = "http://www.studio.example";
		content["site"] = "ShareSDK";
		content["disableSSOWhenAuthorize"] = true;
		content["shareTheme"] = "skyblue";
		// The reqID parameter shadows the field, so a later button press cannot change the number
		// this coroutine sends.
		this.ssdk.ShareContent(reqID, type, content);
	}

#region handler
	/// <summary>
	/// These handlers only print. On Fail they read error_code and error_msg from the result table.
	/// </summary>
	void AuthResultHandler (int reqID, cn.sharesdk.unity3d.ResponseState state, cn.sharesdk.unity3d.PlatformType type, Hashtable result) {
		if (state == cn.sharesdk.unity3d.ResponseState.Success) {
			print ("authorize success !");
		} else if (state == cn.sharesdk.unity3d.ResponseState.Fail) {
			print ("fail! error code = " + result ["error_code"] + "; error msg = " + result ["error_msg"]);
		} else if (state == cn.sharesdk.unity3d.ResponseState.Cancel) {
			print ("cancel !");
		}
	}
	
	void GetUserInfoResultHandler (int reqID, cn.sharesdk.unity3d.ResponseState state, cn.sharesdk.unity3d.PlatformType type, Hashtable result) {
		if (state == cn.sharesdk.unity3d.ResponseState.Success) {
			print ("get user info result :");
			// MiniJSON.jsonEncode turns the result Hashtable into a JSON string for logging.
			print (MiniJSON.jsonEncode (result));
		} else if (state == cn.sharesdk.unity3d.ResponseState.Fail) {
			print ("fail! error code = " + result ["error_code"] + "; error msg = " + result ["error_msg"]);
		} else if (state == cn.sharesdk.unity3d.ResponseState.Cancel) {
			print ("cancel !");
		}
	}
	
	void ShareResultHandler (int reqID, cn.sharesdk.unity3d.ResponseState state, cn.sharesdk.unity3d.PlatformType type, Hashtable result) {
		if (state == cn.sharesdk.unity3d.ResponseState.Success) {
			print ("share result :");
			print (MiniJSON.jsonEncode (result));
		} else if (state == cn.sharesdk.unity3d.ResponseState.Fail) {
			print ("fail! error code = " + result ["error_code"] + "; error msg = " + result ["error_msg"]);
		} else if (state == cn.sharesdk.unity3d.ResponseState.Cancel) {
			print ("cancel !");
		}
	}
	
	void GetFriendsResultHandler (int reqID, cn.sharesdk.unity3d.ResponseState state, cn.sharesdk.unity3d.PlatformType type, Hashtable result) {
		if (state == cn.sharesdk.unity3d.ResponseState.Success) {
			print ("get friend list result :");
			print (MiniJSON.jsonEncode (result));
		} else if (state == cn.sharesdk.unity3d.ResponseState.Fail) {
			print ("fail! error code = " + result ["error_code"] + "; error msg = " + result ["error_msg"]);
		} else if (state == cn.sharesdk.unity3d.ResponseState.Cancel) {
			print ("cancel !");
		}
	}
	
	void FollowFriendResultHandler (int reqID, cn.sharesdk.unity3d.ResponseState state, cn.sharesdk.unity3d.PlatformType type, Hashtable result) {
		if (state == cn.sharesdk.unity3d.ResponseState.Success) {
			print ("Follow friend successfully !");
		} else if (state == cn.sharesdk.unity3d.ResponseState.Fail) {
			print ("fail! error code = " + result ["error_code"] + "; error msg = " + result ["error_msg"]);
		} else if (state == cn.sharesdk.unity3d.ResponseState.Cancel) {
			print ("cancel !");
		}
	}
#endregion
/// <summary>
/// Re-enables the NGUI camera once the frame that SetUI2 started in has finished.
/// </summary>
IEnumerator cam(){
		yield return new WaitForEndOfFrame();
		UICamera.mainCamera.enabled = true;
	}
	/// <summary>
	/// Raised by ScreenshotManager when saving finishes; saved stays true until the next save.
	/// </summary>
	void ScreenshotSaved() {
		
		Debug.Log("screenshot finished saving");

		
		saved = true;
		
	}
	void OnDestroy() {
		// Because the event is static, skipping this would leave this destroyed component's
		// handler subscribed.
		ScreenshotManager.ScreenshotFinishedSaving -= ScreenshotSaved;
	}


}
