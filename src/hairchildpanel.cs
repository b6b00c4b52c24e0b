/*
 * Swaps the avatar's hair when one of thirteen buttons is clicked. Start binds each button to its
 * own handler. Each handler asks AvatarSys to change the hair mesh to a three-digit id, then finds
 * the scene object named "hair" and sets a texture loaded from Resources on its first material.
 * The handlers keep no state, so the latest click sets both the mesh and the texture.
 */
using UnityEngine;

public class hairchildpanel : MonoBehaviour {

	/// <summary>
	/// Hair buttons, set in the inspector. Start binds all thirteen, so each must be assigned
	/// before it runs.
	/// </summary>
	public GameObject hair1;
	public GameObject hair2;
	public GameObject hair3;
	public GameObject hair4;
	public GameObject hair5;
	public GameObject hair6;
	public GameObject hair7;
	public GameObject hair8;
	public GameObject hair9;
	public GameObject hair10;
	public GameObject hair11;
	public GameObject hair12;
	public GameObject hair13;

	// Use this for initialization
	void Start () {
		// Button hairN is wired to SetUIN. The id passed to ChangeMesh and the texture file number
		// follow the same order, e.g. hair5 gives "005" and Hair-005. hair13 reuses mesh "003"
		// with Hair-013, as there is no mesh 013.
		UIEventListener.Get(hair1).onClick = SetUI1;
		UIEventListener.Get(hair2).onClick = SetUI2;
		UIEventListener.Get(hair3).onClick = SetUI3;
		UIEventListener.Get(hair4).onClick = SetUI4;
		UIEventListener.Get(hair5).onClick = SetUI5;
		UIEventListener.Get(hair6).onClick = SetUI6;
		UIEventListener.Get(hair7).onClick = SetUI7;
		UIEventListener.Get(hair8).onClick = SetUI8;
		UIEventListener.Get(hair9).onClick = SetUI9;
		UIEventListener.Get(hair10).onClick = SetUI10;
		UIEventListener.Get(hair11).onClick = SetUI11;
		UIEventListener.Get(hair12).onClick = SetUI12;
		UIEventListener.Get(hair13).onClick = SetUI13;
	}

	void SetUI1(GameObject go){
		// ChangeMesh runs before the texture is set, so the texture goes to whatever object is
		// named "hair" once ChangeMesh returns. GameObject.Find sees only active objects and
		// returns null when none matches.
		AvatarSys.instance.ChangeMesh("hair","001");
		// Reading materials rather than sharedMaterials gives this renderer its own material
		// instance, so only the found object changes. Only element 0 is set. Resources.Load
		// returns null for a missing path, and the as cast passes that on as a null texture.
		GameObject.Find("hair").renderer.materials[0].mainTexture = Resources.Load ("dzk/Texture3/Hair-001")as Texture;
	}

	void SetUI2(GameObject go){
		AvatarSys.instance.ChangeMesh("hair","002");
		GameObject.Find("hair").renderer.materials[0].mainTexture = Resources.Load ("dzk/Texture3/Hair-002")as Texture;
    }

	void SetUI3(GameObject go){
		AvatarSys.instance.ChangeMesh("hair","003");
		GameObject.Find("hair").renderer.materials[0].mainTexture = Resources.Load ("dzk/Texture3/Hair-003")as Texture;
    }

	void SetUI4(GameObject go){
		AvatarSys.instance.ChangeMesh("hair","004");
		GameObject.Find("hair").renderer.materials[0].mainTexture = Resources.Load ("dzk/Texture3/Hair-004")as Texture;
    }

	void SetUI5(GameObject go){
		AvatarSys.instance.ChangeMesh("hair","005");
		GameObject.Find("hair").renderer.materials[0].mainTexture = Resources.Load ("dzk/Texture3/Hair-005")as Texture;
    }

	void SetUI6(GameObject go){
		AvatarSys.instance.ChangeMesh("hair","006");
		GameObject.Find("hair").renderer.materials[0].mainTexture = Resources.Load ("dzk/Texture3/Hair-006")as Texture;
    }
	void SetUI7(GameObject go){
		AvatarSys.instance.ChangeMesh("hair","007");
		GameObject.Find("hair").renderer.materials[0].mainTexture = Resources.Load ("dzk/Texture3/Hair-007")as Texture;
    }
	void SetUI8(GameObject go){
		AvatarSys.instance.ChangeMesh("hair","008");
		GameObject.Find("hair").renderer.materials[0].mainTexture = Resources.Load ("dzk/Texture3/Hair-008")as Texture;
    }
	void SetUI9(GameObject go){
		AvatarSys.instance.ChangeMesh("hair","009");
		GameObject.Find("hair").renderer.materials[0].mainTexture = Resources.Load ("dzk/Texture3/Hair-009")as Texture;
    }
	void SetUI10(GameObject go){
		AvatarSys.instance.ChangeMesh("hair","010");
		GameObject.Find("hair").renderer.materials[0].mainTexture = Resources.Load ("dzk/Texture3/Hair-010")as Texture;
    }
	void SetUI11(GameObject go){
		AvatarSys.instance.ChangeMesh("hair","011");
		GameObject.Find("hair").renderer.materials[0].mainTexture = Resources.Load ("dzk/Texture3/Hair-011")as Texture;
    }
	void SetUI12(GameObject go){
		AvatarSys.instance.ChangeMesh("hair","012");
		GameObject.Find("hair").renderer.materials[0].mainTexture = Resources.Load ("dzk/Texture3/Hair-012")as Texture;
    }
	void SetUI13(GameObject go){
		// Passes the same mesh id as SetUI3, so the two buttons differ only in the texture path.
		AvatarSys.instance.ChangeMesh("hair","003");
		GameObject.Find("hair").renderer.materials[0].mainTexture = Resources.Load ("dzk/Texture3/Hair-013")as Texture;
	}

	// Update is called once per frame
	void Update () {
	}
}
