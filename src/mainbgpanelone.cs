/*
 * Starts Umeng analytics with an app key and a channel id, then wires six clickable objects so
 * that each one loads a scene through LoadingScene.LoadNewSence: game, game1, game2, game3, game4
 * and game5, in field order. The analytics call runs in every Start of this component, before the
 * click wiring.
 */
using UnityEngine;

public class mainbgpanelone : MonoBehaviour
{

	public GameObject mainbgmk1;
	public GameObject mainbgmk2;
	public GameObject mainbgmk3;
	public GameObject mainbgmk4;
	public GameObject mainbgmk5;
	public GameObject mainbgmk6;
	// Use this for initialization
	void Start()
	{
		Umeng.Analytics.StartWithAppKeyAndChannelId("YOUR_UMENG_APP_KEY", "App Store");
		UIEventListener.Get(mainbgmk1).onClick =SetUI1;
		UIEventListener.Get(mainbgmk2).onClick =SetUI2;
		UIEventListener.Get(mainbgmk3).onClick =SetUI3;
		UIEventListener.Get(mainbgmk4).onClick =SetUI4;
		UIEventListener.Get(mainbgmk5).onClick =SetUI5;
		UIEventListener.Get(mainbgmk6).onClick =SetUI6;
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
		LoadingScene.LoadNewSence("game2");
	}
	void SetUI4(GameObject go)
	{
		LoadingScene.LoadNewSence("game3");
	}
	void SetUI5(GameObject go)
	{
		LoadingScene.LoadNewSence("game4");
	}
	void SetUI6(GameObject go)
	{
		LoadingScene.LoadNewSence("game5");
	}
	
}
