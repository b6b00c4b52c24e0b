/*
 * Main screen tab bar. Four tab buttons map to mainbgpanel1, 3, 4 and 5. Each handler shows its
 * own panel and hides the other three. The pressed tab's sprite takes its "2" name and the other
 * tabs revert to "1". The menu button shrinks window to 0.8 scale, shifts it to (116, 11) and
 * shows window1. menubgspritetwo.SetUI1 undoes this.
 */
using UnityEngine;

public class mainbgspriteone : MonoBehaviour {

	public GameObject mainbgqb1;
	public GameObject mainbgro1;
	public GameObject mainbgby1;
	public GameObject mainbggl1;
	public GameObject mainbgmenu;
	public GameObject window;
	public GameObject window1;
	public GameObject mainbgpanel1;
	public GameObject mainbgpanel3;
	public GameObject mainbgpanel4;
	public GameObject mainbgpanel5;
	// Use this for initialization
	void Start () {

		UIEventListener.Get(mainbgqb1).onClick = SetUI1;
		UIEventListener.Get(mainbgro1).onClick = SetUI2;
		UIEventListener.Get(mainbgby1).onClick = SetUI3;
		UIEventListener.Get(mainbggl1).onClick = SetUI4;
		UIEventListener.Get(mainbgmenu).onClick = SetUI5;
	
	}
	/// <summary>
	/// Sprites change only when this tab's panel was inactive. For example, pressing the mainbgqb1
	/// tab while panel3 is shown sets mainbgqb1 to "mainbgqb2" and the rest to their "1" names.
	/// </summary>
	void SetUI1(GameObject go){
		if (!mainbgpanel1.activeInHierarchy) {
			mainbgpanel1.SetActive(true);
			mainbgro1.GetComponent<UISprite>().spriteName = "mainbgro1";
			mainbgqb1.GetComponent<UISprite>().spriteName = "mainbgqb2";
			mainbgby1.GetComponent<UISprite>().spriteName = "mainbgby1";
			mainbggl1.GetComponent<UISprite>().spriteName = "mainbggl1";
				}	if (mainbgpanel3.activeInHierarchy) {
			mainbgpanel3.SetActive(false);
		}	if (mainbgpanel4.activeInHierarchy) {
			mainbgpanel4.SetActive(false);
		}	if (mainbgpanel5.activeInHierarchy) {
			mainbgpanel5.SetActive(false);
		}

		}
	void SetUI2(GameObject go){
		if (mainbgpanel1.activeInHierarchy) {
			mainbgpanel1.SetActive(false);
				}	if (!mainbgpanel3.activeInHierarchy) {
			mainbgpanel3.SetActive(true);
			mainbgro1.GetComponent<UISprite>().spriteName = "mainbgro2";
			mainbgqb1.GetComponent<UISprite>().spriteName = "mainbgqb1";
			mainbgby1.GetComponent<UISprite>().spriteName = "mainbgby1";
			mainbggl1.GetComponent<UISprite>().spriteName = "mainbggl1";
				}	if (mainbgpanel4.activeInHierarchy) {
			mainbgpanel4.SetActive(false);
		}	if (mainbgpanel5.activeInHierarchy) {
			mainbgpanel5.SetActive(false);
		}
		
	}
	void SetUI3(GameObject go){
		if (mainbgpanel1.activeInHierarchy) {
			mainbgpanel1.SetActive(false);
		}		if (mainbgpanel3.activeInHierarchy) {
			mainbgpanel3.SetActive(false);
		}		if (!mainbgpanel4.activeInHierarchy) {
			mainbgpanel4.SetActive(true);
			mainbgro1.GetComponent<UISprite>().spriteName = "mainbgro1";
			mainbgqb1.GetComponent<UISprite>().spriteName = "mainbgqb1";
			mainbgby1.GetComponent<UISprite>().spriteName = "mainbgby2";
			mainbggl1.GetComponent<UISprite>().spriteName = "mainbggl1";
		}	if (mainbgpanel5.activeInHierarchy) {
			mainbgpanel5.SetActive(false);
		}
	}
	void SetUI4(GameObject go){
		if (mainbgpanel1.activeInHierarchy) {
			mainbgpanel1.SetActive(false);
		}		if (mainbgpanel3.activeInHierarchy) {
			mainbgpanel3.SetActive(false);
		}		if (mainbgpanel4.activeInHierarchy) {
			mainbgpanel4.SetActive(false);
		}		if (!mainbgpanel5.activeInHierarchy) {
			mainbgpanel5.SetActive(true);
			mainbgro1.GetComponent<UISprite>().spriteName = "mainbgro1";
			mainbgqb1.GetComponent<UISprite>().spriteName = "mainbgqb1";
			mainbgby1.GetComponent<UISprite>().spriteName = "mainbgby1";
			mainbggl1.GetComponent<UISprite>().spriteName = "mainbggl2";
		}
	}
	/// <summary>
	/// window1 is presumably the menu drawn beside the shrunken window, which is reset by
	/// menubgspritetwo.SetUI1.
	/// </summary>
	void SetUI5(GameObject go){
		window.transform.localScale=new Vector3(0.8f, 0.8f, 0.8f);
		window.transform.localPosition=new Vector3(116f, 11f, 0);
		window1.SetActive(true);
		
	}
	
}
