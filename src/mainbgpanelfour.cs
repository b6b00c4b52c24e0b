/*
 * Wires four clickable objects to handlers that each call LoadingScene.LoadNewSence with a fixed
 * scene name: game, game1, game4 and game5, in field order. Assigning onClick replaces any click
 * handler those listeners already held.
 */
using UnityEngine;

public class mainbgpanelfour : MonoBehaviour
{

	public GameObject mainbgmk1;
	public GameObject mainbgmk2;
	public GameObject mainbgmk3;
	public GameObject mainbgmk4;
	// Use this for initialization
	void Start()
	{
		UIEventListener.Get(mainbgmk1).onClick =SetUI1;
		UIEventListener.Get(mainbgmk2).onClick =SetUI2;
		UIEventListener.Get(mainbgmk3).onClick =SetUI3;
		UIEventListener.Get(mainbgmk4).onClick =SetUI4;
	}

	void SetUI1(GameObject go)
	{
		LoadingScene.LoadNewSence("game");
	}
	void SetUI2(GameObject go)
	{
		LoadingScene.LoadNewSence("game1");
	}
	void SetUI3(GameObject go)
	{
		LoadingScene.LoadNewSence("game4");
	}
	void SetUI4(GameObject go)
	{
		LoadingScene.LoadNewSence("game5");
	}
	
	// Update is called once per frame
	void Update()
	{			
	}
}
