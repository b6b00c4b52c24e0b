/*
 * Makes three clickable objects act as tabs: a click shows its own panel among WY, WJK and YYQX
 * and hides the other two, so exactly one of the three is visible after any click.
 */
using UnityEngine;



public class mxchildpanela : MonoBehaviour {

	public GameObject tfboymx1; //tf人物1
	public GameObject tfboymx2; //tf人物2
	public GameObject tfboymx3; //tf人物3
	public GameObject WY;
	public GameObject WJK;
	public GameObject YYQX;

	// Use this for initialization
	void Start () {
		// Assigning with = rather than += replaces any onClick handler already stored on that
		// object.
		UIEventListener.Get(tfboymx1).onClick =SetUI1;
		UIEventListener.Get(tfboymx2).onClick =SetUI2;
		UIEventListener.Get(tfboymx3).onClick =SetUI3;

	}
	
	// Update is called once per frame
	void Update () {
	
	}



	void SetUI1(GameObject go){
		Debug.Log("66");
		WY.SetActive(true);
		WJK.SetActive(false);
		YYQX.SetActive(false);
	}

	void SetUI2(GameObject go){
		Debug.Log("77");
		WY.SetActive(false);
		WJK.SetActive(true);
		YYQX.SetActive(false);
	}

	void SetUI3(GameObject go){
		Debug.Log("77");
		WY.SetActive(false);
		WJK.SetActive(false);
		YYQX.SetActive(true);
	}
}
