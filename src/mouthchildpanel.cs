/*
 * Lets the player choose one of twelve mouth textures. Start attaches a click handler to each of
 * twelve UI objects. Each handler finds the object named "head" and puts the matching Mouth-001 to
 * Mouth-012 texture from Resources onto that object's third material. No state is kept between
 * clicks, so the last click decides which texture is shown.
 */
using UnityEngine;

public class mouthchildpanel : MonoBehaviour {
	
	/// <summary>
	/// Start hands each of these to UIEventListener.Get, so a click on mouthN loads texture number
	/// N.
	/// </summary>
	public GameObject mouth1, mouth2, mouth3, mouth4, mouth5, mouth6, mouth7, mouth8, mouth9, mouth10, mouth11, mouth12;

	// Use this for initialization
	void Start () {
		
		// Assigning onClick with = replaces any handler already on that listener rather than
		// adding to it.
		UIEventListener.Get (mouth1).onClick = SetUI1;
		UIEventListener.Get (mouth2).onClick = SetUI2;
		UIEventListener.Get (mouth3).onClick = SetUI3;
		UIEventListener.Get (mouth4).onClick = SetUI4;
		UIEventListener.Get (mouth5).onClick = SetUI5;
		UIEventListener.Get (mouth6).onClick = SetUI6;
		UIEventListener.Get (mouth7).onClick = SetUI7;
		UIEventListener.Get (mouth8).onClick = SetUI8;
		UIEventListener.Get (mouth9).onClick = SetUI9;
		UIEventListener.Get (mouth10).onClick = SetUI10;
		UIEventListener.Get (mouth11).onClick = SetUI11;
		UIEventListener.Get (mouth12).onClick = SetUI12;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// The clicked object passed as go is not used; the texture is fixed by which handler was wired
	/// to which button.
	/// </summary>
	private void SetUI1(GameObject go)
	{
		// The head is looked up by name on every click, and its renderer needs at least three
		// materials because index 2 is the third; reading renderer.materials gives this renderer
		// its own material instances, so other objects sharing the material keep their texture.
		GameObject.Find ("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-001");
	}
	private void SetUI2(GameObject go)
	{
		GameObject.Find ("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-002");
	}
	private void SetUI3(GameObject go)
	{
		GameObject.Find ("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-003");
	}
	private void SetUI4(GameObject go)
	{
		GameObject.Find ("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-004");
	}
	private void SetUI5(GameObject go)
	{
		GameObject.Find ("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-005");
	}
	private void SetUI6(GameObject go)
	{
		GameObject.Find ("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-006");
	}
	private void SetUI7(GameObject go)
	{
		GameObject.Find ("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-007");
	}
	private void SetUI8(GameObject go)
	{
		GameObject.Find ("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-008");
	}
	private void SetUI9(GameObject go)
	{
		GameObject.Find ("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-009");
	}
	private void SetUI10(GameObject go)
	{
		GameObject.Find ("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-010");
	}
	private void SetUI11(GameObject go)
	{
		GameObject.Find ("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-011");
	}
	private void SetUI12(GameObject go)
	{
		GameObject.Find ("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-012");
	}
}
