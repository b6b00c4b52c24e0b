/*
 * Toggles a screen recorder with the gamebtrec1 button. The first click swaps the sprite and
 * starts recording, and the next click restores it and stops. The stop callback sets the share
 * text and opens the recorder's share screen, and returning from it logs a message. onRecBarAction
 * maps numeric action strings to profile, start, stop and video-center calls.
 */
using UnityEngine;
using cn.sharerec;

public class sharerectest : MonoBehaviour {
    public GameObject gamebtrec1;
    private int count = 0;
    private TweenPosition targetMove;
    private bool started;//是否开始
    int fontSize;
    Rect panel;
    Rect btnProfile;
    private bool isForward = true;
    const int RECBAR_PROFILE = 1;
    const int RECBAR_START = 2;
    const int RECBAR_STOP = 3;
    const int RECBAR_VIDEOCENTER= 4;
	// Use this for initialization
	void Start () {
        UIEventListener.Get(this.gamebtrec1).onClick = this.SetUI1;
        // ratio scales a 1920-wide layout. On a 1080-wide screen, ratio is 0.5625, so btnProfile
        // lands at (33.75, 168.75) with a size of 140.625 by 33.75.
        float ratio = Screen.width / 1920f;
        btnProfile = new Rect(60f * ratio, (300f ) * ratio, 250f * ratio, 60f * ratio);
    }



    void Update()
    {

    }
    //录制相关方法
    private void onRecBarAction(string action)
    {
        // The action must parse as an integer. Unparsable text returns early, and numbers outside
        // 1 to 4 match no case.
        int actionId = -1;
        if (!int.TryParse(action, out actionId))
        {
            return;
        }
        switch (actionId)
        {
            case RECBAR_PROFILE:
                {
                    ShareREC.ShowProfile();
                }
                break;
            case RECBAR_START:
                {
                    // Start is attempted only when IsAvailable returns true; the stop case makes
                    // no such check.
                    if (ShareREC.IsAvailable())
                    {
                        // Each callback is assigned before its call, so it is in place when the
                        // recorder reports.
                        ShareREC.OnRecorderStartedHandler = onStarted;
                        ShareREC.StartRecorder();
                    }
                }
                break;
            case RECBAR_STOP:
                {
                    ShareREC.OnRecorderStoppedHandler = onStopped;
                    ShareREC.StopRecorder();
                }
                break;
            case RECBAR_VIDEOCENTER:
                {
                    ShareREC.OnReturnFromVideoCenterHandler = OnReturned;
                    ShareREC.ShowVideoCenter();
                }
                break;
        }
    }

    private void SetUI1(GameObject go)
    {
        Debug.Log("000");
        // count alternates between 0 and 1. Click one starts recording and sets the sprite to
        // gamerecbgbt2; click two stops it and sets gamerecbgbt1.
        if (count == 0)
        {
            Debug.Log("001");
            gamebtrec1.GetComponent<UISprite>().spriteName = "gamerecbgbt2";
            ShareREC.OnRecorderStartedHandler = onStarted;
            ShareREC.StartRecorder();
            count++;
        }
        else
        {
            Debug.Log("002");

            gamebtrec1.GetComponent<UISprite>().spriteName = "gamerecbgbt1";
            ShareREC.OnRecorderStoppedHandler = onStopped;
            ShareREC.StopRecorder();
            count = 0;

        }
    }
    private void SetUI2(GameObject go)
    {
        if (!isForward)
        {
            targetMove.PlayReverse();
            isForward = true;
            // count is reset here, so the next press of gamebtrec1 starts recording again.
            count = 0;

        }

    }


    /// <summary>
    /// Recorder启动后的回调方法
    /// </summary>
    private void onStarted()
    {
        started = true;
    }

    /// <summary>
    /// Recorder停止后的回调方法
    /// </summary>
    private void onStopped()
    {
        // started is cleared before the share screen opens. OnReturned runs after the share
        // finishes, is cancelled or fails.
        started = false;
        ShareREC.SetText("漫伴");
        ShareREC.OnReturnFromShareHandler = OnReturned;
        ShareREC.ShowShare();
    }

    //分享完毕或取消或失败后回调
    private void OnReturned()
    {
        Debug.Log("============== I am BACK!!!!");

    }


}
