using UnityEngine;

/// <summary>
/// Has a single button that loads game2.
/// </summary>
public class mainbgpanelthree : MonoBehaviour
{

	public GameObject mainbgmk1;

	// Use this for initialization
	void Start()
	{
		UIEventListener.Get(mainbgmk1).onClick =SetUI1;

	}

	void SetUI1(GameObject go)
	{
		LoadingScene.LoadNewSence("game2");
	}
	
	// Update is called once per frame
	void Update()
	{			
	}
}
