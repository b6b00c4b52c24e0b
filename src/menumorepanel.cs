/*
 * Back buttons on the three detail sprites that menubgspritethree shows. Each one hides its own
 * sprite.
 */
using UnityEngine;

public class menumorepanel : MonoBehaviour {

	public GameObject menumorefkfh;
	public GameObject menumorefwfh;
	public GameObject menumoreusfh;
	public GameObject menumorefksprite;
	public GameObject menumorefwsprite;
	public GameObject menumoreussprite;
	// Use this for initialization
	void Start () {
		
		UIEventListener.Get(menumorefkfh).onClick = SetUI1;
		UIEventListener.Get(menumorefwfh).onClick = SetUI2;
		UIEventListener.Get(menumoreusfh).onClick = SetUI3;

		
	}
	void SetUI1(GameObject go){
		menumorefksprite.SetActive (false);
	}
	void SetUI2(GameObject go){
		menumorefwsprite.SetActive (false);
	}
	void SetUI3(GameObject go){
		menumoreussprite.SetActive (false);
	}
	// Update is called once per frame
	void Update () {

	}
}
