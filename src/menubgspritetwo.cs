/*
 * Side menu buttons: return to the full-size main window, open help, switch to the more panel, and
 * open a shop page.
 */
using UnityEngine;

public class menubgspritetwo : MonoBehaviour {

	public GameObject menubgsy1;
	public GameObject menubghelp1;
	public GameObject menubgmore1;
	public GameObject menubgjp1;
	public GameObject window;
	public GameObject window1;
	public GameObject menubgsprite2;
	public GameObject menumorepanel;
	public GameObject menuhelppanel;
	// Use this for initialization
	void Start () {
		
		UIEventListener.Get(menubgsy1).onClick = SetUI1;
		UIEventListener.Get(menubghelp1).onClick = SetUI2;
		UIEventListener.Get(menubgmore1).onClick = SetUI3;
		UIEventListener.Get(menubgjp1).onClick = SetUI4;
		
		
	}
	/// <summary>
	/// Undoes mainbgspriteone.SetUI5. It hides window1 and puts window back at scale 1 at the local
	/// origin.
	/// </summary>
	void SetUI1(GameObject go){
		window1.SetActive(false);
		window.SetActive(true);
		window.transform.localScale=new Vector3(1f, 1f, 1f);
		window.transform.localPosition=new Vector3(0f, 0f, 0);
	}
	void SetUI2(GameObject go){
		menuhelppanel.SetActive (true);
	}
	
	/// <summary>
	/// The opposite swap is in menubgspritethree.SetUI1.
	/// </summary>
	void SetUI3(GameObject go){
		menubgsprite2.SetActive (false);
		menumorepanel.SetActive (true);

		}
	void SetUI4(GameObject go){
		Application.OpenURL("https://shop.example/");
	}
}
