/*
 * Camera-scene toolbar with tab buttons, a capture button and a hide button. Three tab buttons
 * each show one of three panels (clothwindow, ychsprite1, colsprite3) and hide the other two. The
 * pressed tab's sprite becomes its "2" variant and the others revert to "1". The capture button's
 * first press moves lowwindow forward with its TweenPosition, enables xuanzhuana on ARCamera and
 * resets SmallMD's pose. Later presses hide the share UI, take a screenshot and bring the UI back.
 * SetUI5 reverses the tween. The static ScreenShotPath is read by gamesharespritea when it builds
 * share content.
 */
using UnityEngine;
using System.Collections;
public class gamebtspritetwoa : MonoBehaviour {

	public GameObject gamehzxs1;
	public GameObject gamedzxs1;
	public GameObject gamecjxs1;
	public GameObject gamebtpz1;
	public GameObject gamebtyc1;
	public GameObject clothwindow;
	public  GameObject ychsprite1;
	public GameObject colsprite3;
	public GameObject lowwindow;
	/// <summary>
	/// True while lowwindow's tween is at its start. SetUI4 and SetUI5 flip it, so PlayForward and
	/// PlayReverse alternate.
	/// </summary>
	private bool isForward = true;
	private TweenPosition targetMove;
	public GameObject sharewindow;
	public GameObject gamesprite3;
	public GameObject gamesprite4;
	public GameObject SmallMD;
	/// <summary>
	/// Both capture branches of SetUI4 do the same work, so count only picks the log line. After
	/// the opening press it reads 1, then 2 after the next press, then 0, where it stays.
	/// </summary>
	private int count;
	public AudioSource audio;
	/// <summary>
	/// Static, so gamesharespritea can read it without a reference. It is null until oncam has run
	/// once.
	/// </summary>
	public static string ScreenShotPath;
	// Use this for initialization
	void Start () {
		
		// lowwindow must carry a TweenPosition, or SetUI4 and SetUI5 throw when they play it.
		targetMove = lowwindow.GetComponent<TweenPosition>();
		UIEventListener.Get(gamehzxs1).onClick = SetUI1;
		UIEventListener.Get(gamedzxs1).onClick = SetUI2;
		UIEventListener.Get(gamecjxs1).onClick = SetUI3;
		UIEventListener.Get(gamebtpz1).onClick = SetUI4;
		UIEventListener.Get(gamebtyc1).onClick = SetUI5;

				}
	/// <summary>
	/// A tab only swaps sprite names when its own panel was inactive. Pressing the current tab
	/// again just re-hides the other two panels.
	/// </summary>
	void SetUI1(GameObject go){
		if (!clothwindow.activeInHierarchy) {
			clothwindow.SetActive(true);
			gamehzxs1.GetComponent<UISprite>().spriteName = "gamehzxs2";
			gamedzxs1.GetComponent<UISprite>().spriteName = "gamedzxs1";
			gamecjxs1.GetComponent<UISprite>().spriteName = "gamecjxs1";
				}	if (ychsprite1.activeInHierarchy) {
			ychsprite1.SetActive (false);
		}	if (colsprite3.activeInHierarchy) {
			colsprite3.SetActive (false);
		}
	}
	void SetUI2(GameObject go){
		if (clothwindow.activeInHierarchy) {
			clothwindow.SetActive(false);
				}	if (!ychsprite1.activeInHierarchy) {
			ychsprite1.SetActive(true);
			gamehzxs1.GetComponent<UISprite>().spriteName = "gamehzxs1";
			gamedzxs1.GetComponent<UISprite>().spriteName = "gamedzxs2";
			gamecjxs1.GetComponent<UISprite>().spriteName = "gamecjxs1";
		}	if (colsprite3.activeInHierarchy) {
			colsprite3.SetActive (false);
		}
	}
	void SetUI3(GameObject go){
		if (clothwindow.activeInHierarchy) {
			clothwindow.SetActive(false);
		}		if (ychsprite1.activeInHierarchy) {
			ychsprite1.SetActive (false);
		}		if (!colsprite3.activeInHierarchy) {
			colsprite3.SetActive(true);
			gamehzxs1.GetComponent<UISprite>().spriteName = "gamehzxs1";
			gamedzxs1.GetComponent<UISprite>().spriteName = "gamedzxs1";
			gamecjxs1.GetComponent<UISprite>().spriteName = "gamecjxs2";
				}
		}
	/// <summary>
	/// The first press opens the tool and does no capture. Every press after that captures, until
	/// SetUI5 sets isForward back to true.
	/// </summary>
	void SetUI4(GameObject go){
		Debug.Log ("123");
		if (isForward) {
			targetMove.PlayForward();//播放正方向
			isForward = false;
			// The lookup runs on every opening press and needs an active object named ARCamera
			// with a xuanzhuana component.
			GameObject.Find("ARCamera").GetComponent<xuanzhuana> ().enabled = true;
			SmallMD.transform.position = new Vector3(0, 164, 0);
			SmallMD.transform.rotation = Quaternion.identity;
			SmallMD.transform.localScale = new Vector3(1200f, 1200f, 1200f);
			count++;
				} else if (!isForward){
			if (count == 1) {
				Debug.Log ("789");
				audio.Play ();
				sharewindow.SetActive(false);
				// Hiding sharewindow and moving both sprites to y -1000 keeps them off screen for
				// the capture. oncam puts them back at the origin.
				gamesprite3.transform.position = new Vector3(0, -1000, 0);
				gamesprite4.transform.position = new Vector3(0, -1000, 0);
				StartCoroutine(oncam());
				count++;
			} else {
				Debug.Log ("456");
				audio.Play ();
				sharewindow.SetActive(false);
				gamesprite3.transform.position = new Vector3(0, -1000, 0);
				gamesprite4.transform.position = new Vector3(0, -1000, 0);
				StartCoroutine(oncam());
				count = 0;
			}
				}
		}
	void SetUI5(GameObject go){
		// Does nothing while the tween is at its start, so repeated hide presses do not replay the
		// reverse.
		if (!isForward) {
			targetMove.PlayReverse();// 播放反方向
			isForward = true;
			GameObject.Find("ARCamera").GetComponent<xuanzhuana> ().enabled = false;

				}

	}
	/// <summary>
	/// ScreenShotPath is built from persistentDataPath plus the same file name passed to
	/// CaptureScreenshot. The UI is restored only after the end-of-frame wait.
	/// </summary>
	IEnumerator oncam(){
		Application.CaptureScreenshot("ManBan.png");
		ScreenShotPath=Application.persistentDataPath+"/ManBan.png";
		yield return new WaitForEndOfFrame();
		sharewindow.SetActive(true);
		gamesprite3.transform.position = new Vector3(0, 0, 0);
		gamesprite4.transform.position = new Vector3(0, 0, 0);
	}

}
