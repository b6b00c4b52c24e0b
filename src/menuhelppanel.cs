/*
 * Paged help panel. Clicking page one shows page two, and clicking page two shows page three. The
 * page-three click handler is empty. The close and page-two back buttons hide the panel and reset
 * it to page one. The first back button only hides it. Another button opens a help video page.
 */
using UnityEngine;

public class menuhelppanel : MonoBehaviour {

	public GameObject menuhelpfhone;
	public GameObject menuhelpfhtwo;
	public GameObject menuhelpclose;
	public GameObject menuhelpsp;
	public GameObject menuhelpbgone;
	public GameObject menuhelpbgtwo;
	public GameObject menuhelpbgthree;
	public GameObject menuhelpbgonesprite;
	public GameObject menuhelpbgtwosprite;
	public GameObject menuhelpbgthreesprite;
	public GameObject menuhelppanelobj;
	// Use this for initialization
	void Start () {
		
		UIEventListener.Get(menuhelpfhone).onClick = SetUI1;
		UIEventListener.Get(menuhelpfhtwo).onClick = SetUI2;
		UIEventListener.Get(menuhelpclose).onClick = SetUI3;
		UIEventListener.Get(menuhelpsp).onClick = SetUI4;
		UIEventListener.Get(menuhelpbgone).onClick = SetUI5;
		UIEventListener.Get(menuhelpbgtwo).onClick = SetUI6;
		UIEventListener.Get(menuhelpbgthree).onClick = SetUI7;
		
	}
	/// <summary>
	/// Unlike SetUI2 and SetUI3, this leaves the current page showing, so reopening the panel
	/// resumes on that page.
	/// </summary>
	void SetUI1(GameObject go){
		menuhelppanelobj.SetActive(false);
	}
	/// <summary>
	/// Each closing handler hides only one page sprite. SetUI2 resets from page two and SetUI3
	/// resets from page three.
	/// </summary>
	void SetUI2(GameObject go){
		menuhelpbgtwosprite.SetActive (false);
		menuhelpbgonesprite.SetActive (true);
		menuhelppanelobj.SetActive(false);
	}
	void SetUI3(GameObject go){
		menuhelpbgthreesprite.SetActive (false);
		menuhelpbgonesprite.SetActive (true);
		menuhelppanelobj.SetActive(false);
		
		
	}
	void SetUI4(GameObject go){
		Application.OpenURL("http://video.example/help.html");
	}
	void SetUI5(GameObject go){
		Debug.Log("66");
		menuhelpbgtwosprite.SetActive (true);
		menuhelpbgonesprite.SetActive (false);
	}
	void SetUI6(GameObject go){
		menuhelpbgtwosprite.SetActive (false);
		menuhelpbgthreesprite.SetActive (true);
	}
	/// <summary>
	/// Clicking page three does nothing, so the panel stays on page three until closed.
	/// </summary>
	void SetUI7(GameObject go){
		
	}
	// Update is called once per frame
	void Update () {
		
	}
}
