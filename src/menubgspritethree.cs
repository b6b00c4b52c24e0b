/*
 * Buttons on the "more" panel. The back button swaps menumorepanel for menubgsprite2. Three
 * buttons show detail sprites, which menumorepanel's back buttons hide again. One button opens a
 * website.
 */
using UnityEngine;

public class menubgspritethree : MonoBehaviour {

	public GameObject menumorefh;
	public GameObject menumorefk;
	public GameObject menumorewz;
	public GameObject menumorefw;
	public GameObject menumoreus;
	public GameObject menumorepanel;
	public GameObject menubgsprite2;
	public GameObject menumorefksprite;
	public GameObject menumorefwsprite;
	public GameObject menumoreussprite;
	// Use this for initialization
	void Start () {
		
		UIEventListener.Get(menumorefh).onClick = SetUI1;
		UIEventListener.Get(menumorefk).onClick = SetUI2;
		UIEventListener.Get(menumorewz).onClick = SetUI3;
		UIEventListener.Get(menumorefw).onClick = SetUI4;
		UIEventListener.Get(menumoreus).onClick = SetUI5;
		
	}
	/// <summary>
	/// This is the reverse of menubgspritetwo.SetUI3.
	/// </summary>
	void SetUI1(GameObject go){
		menumorepanel.SetActive (false);
		menubgsprite2.SetActive (true);
	}
	
	/// <summary>
	/// This handler only shows the sprite. Hiding it is left to menumorepanel.SetUI1.
	/// </summary>
	void SetUI2(GameObject go){
		menumorefksprite.SetActive (true);
	}
	void SetUI3(GameObject go){
		Application.OpenURL("http://www.studio.example/");
	}
	void SetUI4(GameObject go){
		menumorefwsprite.SetActive (true);
	}
	void SetUI5(GameObject go){
		menumoreussprite.SetActive (true);
	}
}
