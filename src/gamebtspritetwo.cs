/*
 * Drives a bottom game menu. Three tab buttons each show one of clothwindow, ychsprite1 and
 * colsprite3, hide the other two, and swap sprite names to mark the chosen tab. A photo button
 * first slides lowwindow forward with a TweenPosition and stages the AvatarSys target; later
 * presses capture a screenshot. The screenshot path is published in the static ScreenShotPath,
 * which gamesharesprite reads. A hide button reverses the slide.
 */
using UnityEngine;
using System.Collections;

public class gamebtspritetwo : MonoBehaviour {
    public GameObject gamehzxs1;
    public GameObject gamedzxs1;
    public GameObject gamecjxs1;
    public GameObject gamebtpz1;
    public GameObject gamebtyc1;
    public GameObject clothwindow;
    public GameObject ychsprite1;
    public GameObject colsprite3;
    public GameObject lowwindow;
    public GameObject sharewindow;
    public GameObject gamesprite3;
    public GameObject gamesprite4;
    //截图保存旋转变化
    private bool isForward = true;
    /// <summary>
    /// Fetched from lowwindow in Start, so the photo and hide buttons depend on Start having run.
    /// </summary>
    private TweenPosition targetMove;

    public AudioSource audio;
    /// <summary>
    /// Static, so gamesharesprite can read it without a reference. It stays null until the first
    /// capture.
    /// </summary>
    public static string ScreenShotPath;

    /// <summary>
    /// Counts photo-button presses while the window is forward; see SetUI4.
    /// </summary>
    private int count = 0;
    
    void Start () {
        targetMove = lowwindow.GetComponent<TweenPosition>();
        UIEventListener.Get(this.gamehzxs1).onClick = this.SetUI1;
        UIEventListener.Get(this.gamedzxs1).onClick = this.SetUI2;
        UIEventListener.Get(this.gamecjxs1).onClick = this.SetUI3;
        UIEventListener.Get(this.gamebtpz1).onClick = this.SetUI4;
        UIEventListener.Get(this.gamebtyc1).onClick = this.SetUI5;

	}
    private void SetUI1(GameObject go)
    {
        if (clothwindow.activeInHierarchy == false)
        {
            clothwindow.SetActive(true);
            // Sprite names change only when this window was hidden, so a repeat click leaves the
            // tab look unchanged. Each tab uses its "2" sprite when chosen.
            this.gamehzxs1.GetComponent<UISprite>().spriteName = "gamehzxs2";
            this.gamedzxs1.GetComponent<UISprite>().spriteName = "gamedzxs1";
            this.gamecjxs1.GetComponent<UISprite>().spriteName = "gamecjxs1"; ;

        }
        if (ychsprite1.activeInHierarchy == true)
        {
            ychsprite1.SetActive(false);
        }
        if (colsprite3.activeInHierarchy == true)
        {
            colsprite3.SetActive(false);
        }
    }
    private void SetUI2(GameObject go)
    {
        if (clothwindow.activeInHierarchy == true)
        {
            clothwindow.SetActive(false);
     
        }
        // This mirrors SetUI1: it hides the other two views and highlights gamedzxs1 only when
        // ychsprite1 was hidden.
        if (ychsprite1.activeInHierarchy == false)
        {
            ychsprite1.SetActive(true);
            this.gamehzxs1.GetComponent<UISprite>().spriteName = "gamehzxs1";
            this.gamedzxs1.GetComponent<UISprite>().spriteName = "gamedzxs2";
            this.gamecjxs1.GetComponent<UISprite>().spriteName = "gamecjxs1"; ;

        }
        if (colsprite3.activeInHierarchy == true)
        {
            colsprite3.SetActive(false);
        }
    }
    private void SetUI3(GameObject go)
    {
        if (clothwindow.activeInHierarchy == true)
        {
            clothwindow.SetActive(false);
     
        }
        if (ychsprite1.activeInHierarchy == true)
        {
            ychsprite1.SetActive(false);

        }
        if (colsprite3.activeInHierarchy == false)
        {
            colsprite3.SetActive(true);
            this.gamehzxs1.GetComponent<UISprite>().spriteName = "gamehzxs1";
            this.gamedzxs1.GetComponent<UISprite>().spriteName = "gamedzxs1";
            this.gamecjxs1.GetComponent<UISprite>().spriteName = "gamecjxs2"; ;
        }
    }
    private void SetUI4(GameObject go)
    {
        Debug.Log("123");
        // The first press plays the slide forward, enables xuanzhuan on the object named ARCamera,
        // and places the avatar at y -1000 with scale 1200. Presses after that take screenshots.
        if (isForward)
        {
            targetMove.PlayForward();
            isForward = false;
            GameObject.Find("ARCamera").GetComponent<xuanzhuan>().enabled = true;
            //模型出现在屏幕人眼范围中
            AvatarSys.instance.target.transform.position = new Vector3(0f, -1000f, 0f);
            AvatarSys.instance.target.transform.rotation = Quaternion.identity;
            AvatarSys.instance.target.transform.localScale = new Vector3(1200f, 1200f, 1200f);
            count++;
        }
        else if (!isForward)
        {
            // Both capture branches do the same work and differ only in count. Trace: the first
            // press sets count to 1, the second captures and sets it to 2, and the third captures
            // and resets it to 0. From then on, each press takes the else branch.
            if (count == 1)
            {
                Debug.Log("789");
                audio.Play();

                sharewindow.SetActive(false);
                // The share window is hidden and both sprites are moved to y -1000 before the
                // capture. oncam moves them back to the origin after the frame ends.
                gamesprite3.transform.position = new Vector3(0f, -1000f, 0f);
                gamesprite4.transform.position = new Vector3(0f, -1000f, 0f);
                StartCoroutine("oncam");
                count++;
            }
            else
            {
                Debug.Log("456");
                audio.Play();
                sharewindow.SetActive(false);
                gamesprite3.transform.position = new Vector3(0f, -1000f, 0f);
                gamesprite4.transform.position = new Vector3(0f, -1000f, 0f);
                StartCoroutine("oncam");
                count = 0;
            }
        }

    }
    private void SetUI5(GameObject go)
    {
        // This acts only after the forward slide. It leaves count and the avatar's transform as
        // SetUI4 set them.
        if (!isForward)
        {
            targetMove.PlayReverse();
            isForward = true;

            GameObject.Find("ARCamera").GetComponent<xuanzhuan>().enabled = false;

        }
    }

    //截屏图片分享
    IEnumerator  oncam()
    {
        Application.CaptureScreenshot("ManBan.png");
        // The screenshot is requested by the relative name ManBan.png, and the expected location
        // is recorded here under persistentDataPath.
        ScreenShotPath = Application.persistentDataPath + "/ManBan.png";

        // Waiting for the end of the frame lets the hidden state render for this capture before
        // the share UI is restored.
        yield return new WaitForEndOfFrame();
        sharewindow.SetActive(true);
        gamesprite3.transform.position = new Vector3(0f, 0f, 0f);
        gamesprite4.transform.position = new Vector3(0f, 0f, 0f);

    }
}
