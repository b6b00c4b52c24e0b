/*
 * Three main-screen buttons: one opens the help panel inside window1, one opens a shop page and
 * one loads the game2 scene through LoadingScene.
 */
using UnityEngine;

public class mainbgspritetwo : MonoBehaviour {

	public GameObject mainbglb1;
	public GameObject mainbglb2;
	public GameObject mainbglb3;
	public GameObject window;
	public GameObject window1;
	public GameObject menuhelppanel;
	// Use this for initialization
	void Start () {
		
		UIEventListener.Get(mainbglb1).onClick = SetUI1;
		UIEventListener.Get(mainbglb2).onClick = SetUI2;
		UIEventListener.Get(mainbglb3).onClick = SetUI3;
		
				}
	/// <summary>
	/// The help panel is made active along with its parent window1.
	/// </summary>
	void SetUI1(GameObject go){
		window1.SetActive(true);
		menuhelppanel.SetActive (true);
		}
	void SetUI2(GameObject go){
		Application.OpenURL("https://shop.example/");
		}
	void SetUI3(GameObject go){
		LoadingScene.LoadNewSence("game2");
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
