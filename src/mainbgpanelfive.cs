using UnityEngine;

/// <summary>
/// Offers two buttons that load scenes game2 and game3. Both fields must be assigned before Start
/// runs.
/// </summary>
public class mainbgpanelfive : MonoBehaviour
{

	public GameObject mainbgmk1;
	public GameObject mainbgmk2;

	// Use this for initialization
	void Start()
	{
		UIEventListener.Get(mainbgmk1).onClick =SetUI1;
		UIEventListener.Get(mainbgmk2).onClick =SetUI2;
	}

	void SetUI1(GameObject go)
	{
		// The scene name must match a scene that LoadingScene can load by that exact string.
		LoadingScene.LoadNewSence("game2");
	}
	void SetUI2(GameObject go)
	{
		LoadingScene.LoadNewSence("game3");
	}
	
	// Update is called once per frame
	void Update()
	{			
	}
}
