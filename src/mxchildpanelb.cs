/*
 * Switches between two objects: clicking yunermx1 shows yuner1 and hides yuner2, and clicking
 * yunermx2 does the reverse.
 */
using UnityEngine;

public class mxchildpanelb : MonoBehaviour {

	public GameObject yunermx1;
	public GameObject yunermx2;

	public GameObject yuner1;
	public GameObject yuner2;

	// Use this for initialization
	void Start () {
		
		// Each button is bound once here, and = replaces any handler already on it.
		UIEventListener.Get(yunermx1).onClick =SetUI1;
		UIEventListener.Get(yunermx2).onClick =SetUI2;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	
	
	void SetUI1(GameObject go){
		Debug.Log("66");
		yuner1.SetActive(true);
		yuner2.SetActive(false);
	}
	
	void SetUI2(GameObject go){
		Debug.Log("77");
		yuner1.SetActive(false);
		yuner2.SetActive(true);
	}
}
