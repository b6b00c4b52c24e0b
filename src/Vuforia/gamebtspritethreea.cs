using UnityEngine;
namespace Vuforia
{
/// <summary>
/// Camera view toolbar. Pause, camera switch and control field each keep their own count.
/// </summary>
public class gamebtspritethreea : MonoBehaviour {

	public GameObject gamereturn;
	public GameObject gamepause;
	public GameObject gameshotqh;
	public GameObject gamekqqp;
	public GameObject ControlField;
	public GameObject SmallMD;
	private int count;
	private int pausecount;
	private int cameracount;
	// Use this for initialization
	void Start () {
		
		UIEventListener.Get(gamereturn).onClick = SetUI1;
		UIEventListener.Get(gamepause).onClick = SetUI2;
		UIEventListener.Get(gameshotqh).onClick = SetUI3;
		UIEventListener.Get(gamekqqp).onClick = SetUI4;
		
		
	}
	/// <summary>
	/// Leaves the camera scene with Time.timeScale back at 1, as it carries over to the loaded scene.
	/// </summary>
	void SetUI1(GameObject go){
		Time.timeScale = 1f;
		Application.LoadLevel("mainbg");
				}
	void SetUI2(GameObject go){
		// A timeScale of 0 stops time-based updates but still lets UI clicks through.
		if (pausecount == 0) {
			Time.timeScale = 0.0f;
			pausecount = 1;
				} else {
			
			Time.timeScale = 1f;
			pausecount = 0;
		}
		}
	void SetUI3(GameObject go){
		if (cameracount == 0) {
			
			// The camera is stopped and deinitialised before Init with the new direction, then
			// started again; this is the order the device needs to switch cameras.
			CameraDevice.Instance.Stop();
			CameraDevice.Instance.Deinit();
			CameraDevice.Instance.Init(CameraDevice.CameraDirection.CAMERA_FRONT);
			CameraDevice.Instance.Start();
			// The same rotation is applied both ways; two applications bring the model back to
			// where it started.
			SmallMD.transform.Rotate(-180, 180, 0);
			cameracount = 1;
				} else {
			CameraDevice.Instance.Stop();
			CameraDevice.Instance.Deinit();
			CameraDevice.Instance.Init(CameraDevice.CameraDirection.CAMERA_BACK);
			CameraDevice.Instance.Start();
			SmallMD.transform.Rotate(-180, 180, 0);
			cameracount = 0;
		}
		}
	void SetUI4(GameObject go){
		if (count == 0) {
			
			ControlField.SetActive(true);
			count = 1;
		} else {
			
			ControlField.SetActive(false);
			count = 0;
		}
		}
}
}
