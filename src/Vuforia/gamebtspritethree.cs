/*
 * Binds four button click handlers for an AR screen. One leaves for the mainbg scene, one pauses
 * or resumes through Time.timeScale, one switches the camera between front and back and re-poses
 * the AvatarSys target, and one shows or hides ControlField.
 */
using UnityEngine;
namespace Vuforia
{
    public class gamebtspritethree : MonoBehaviour
    {

        public GameObject gamereturn;
        public GameObject gamepause;
        public GameObject gameshotqh;
        public GameObject gamekqqp;
        public GameObject ControlField;
        /// <summary>
        /// Pause, camera switch and the ControlField toggle each keep their own counter.
        /// </summary>
        private int count = 0;
        private int pausecount = 0;
        private int cameracount = 0;
        void Start()
        {
            UIEventListener.Get(this.gamereturn).onClick = this.SetUI1;
            UIEventListener.Get(this.gamepause).onClick = this.SetUI2;
            UIEventListener.Get(this.gameshotqh).onClick = this.SetUI3;
            UIEventListener.Get(this.gamekqqp).onClick = this.SetUI4;
        }
        private void SetUI1(GameObject go)
        {
            // Normal time is restored before loading, because timeScale carries across scene
            // loads. A paused game would otherwise arrive frozen in mainbg.
            Time.timeScale = 1f;
            Application.LoadLevel("mainbg");
        }
        private void SetUI2(GameObject go)
        {

            if (pausecount == 0)
            {
                // With timeScale at 0, time-scaled updates and WaitForSeconds stop. The next click
                // sets it back to 1.
                Time.timeScale = 0f;
                pausecount = 1;
            }
            else
            {
                Time.timeScale = 1f;
                pausecount = 0;
            }
        }
        private void SetUI3(GameObject go)
        {
         
            if (cameracount == 0)
            {
                // Both branches stop and deinitialise the camera before calling Init with a new
                // direction, then start it again.
                CameraDevice.Instance.Stop();
                CameraDevice.Instance.Deinit();
                CameraDevice.Instance.Init(CameraDevice.CameraDirection.CAMERA_FRONT);
                CameraDevice.Instance.Start();
                //人偶旋转
                AvatarSys.instance.target.transform.rotation = Quaternion.identity;
                // The rotation is reset to identity first, so this fixed turn starts from a known
                // pose instead of adding to the previous one. Switching back to the rear camera
                // only resets to identity.
                AvatarSys.instance.target.transform.Rotate(-120f, 180f, 180f);
                cameracount = 1;
            }
            else
            {
				//切换相机方向
                CameraDevice.Instance.Stop();
                CameraDevice.Instance.Deinit();
                CameraDevice.Instance.Init(CameraDevice.CameraDirection.CAMERA_BACK);
                CameraDevice.Instance.Start();
                AvatarSys.instance.target.transform.rotation = Quaternion.identity;
                cameracount = 0;
            }
        }
		//颜文字按钮
        private void SetUI4(GameObject go)
        {
            if (count == 0)
            {
                ControlField.SetActive(true);
                count = 1;
            }
            else
            {
                ControlField.SetActive(false);
                count = 0;
            }
        }
    }
}
