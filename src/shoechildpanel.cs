/*
 * Swaps the texture on the third material slot of the scene object named "body" when one of
 * thirteen NGUI widgets is clicked. Start binds each widget to its own handler. Each handler loads
 * one numbered texture from a Resources folder and assigns it, so whichever widget was clicked
 * last decides what is shown. Clicks do nothing until Start has run.
 */
using UnityEngine;
public class shoechildpanel : MonoBehaviour {
    /// <summary>
    /// All thirteen widgets must be assigned in the inspector, because Start passes each one to
    /// UIEventListener.Get, which attaches or reuses a listener on that object.
    /// </summary>
    public GameObject shoe1;
    public GameObject shoe2;
    public GameObject shoe3;
    public GameObject shoe4;
    public GameObject shoe5;
    public GameObject shoe6;
    public GameObject shoe7;
    public GameObject shoe8;
    public GameObject shoe9;
    public GameObject shoe10;
    public GameObject shoe11;
    public GameObject shoe12;
    public GameObject shoe13;

    // Use this for initialization
    void Start () {
        // Plain assignment replaces any click handler already on the listener instead of adding to
        // it; widget N goes to SetUIN, so clicking shoe5 loads Body-005.
        UIEventListener.Get(shoe1).onClick = SetUI1;
        UIEventListener.Get(shoe2).onClick = SetUI2;
        UIEventListener.Get(shoe3).onClick = SetUI3;
        UIEventListener.Get(shoe4).onClick = SetUI4;
        UIEventListener.Get(shoe5).onClick = SetUI5;
        UIEventListener.Get(shoe6).onClick = SetUI6;
        UIEventListener.Get(shoe7).onClick = SetUI7;
        UIEventListener.Get(shoe8).onClick = SetUI8;
        UIEventListener.Get(shoe9).onClick = SetUI9;
        UIEventListener.Get(shoe10).onClick = SetUI10;
        UIEventListener.Get(shoe11).onClick = SetUI11;
        UIEventListener.Get(shoe12).onClick = SetUI12;
        UIEventListener.Get(shoe13).onClick = SetUI13;
    }
    /// <summary>
    /// "body" is looked up again on every click, and the call throws if no active object has that
    /// name, it has no Renderer, or it has fewer than three materials. Reading materials gives this
    /// renderer its own material instances, so only "body" is changed.
    /// </summary>
    void SetUI1(GameObject go) {
        GameObject.Find("body").GetComponent<Renderer>().materials[2].mainTexture=
            (Texture)Resources.Load("dzk/Texture3/Body-001");
    }
    void SetUI2(GameObject go) {
        GameObject.Find("body").GetComponent<Renderer>().materials[2].mainTexture =
            (Texture)Resources.Load("dzk/Texture3/Body-002");
    }
    void SetUI3(GameObject go) {
        GameObject.Find("body").GetComponent<Renderer>().materials[2].mainTexture =
            (Texture)Resources.Load("dzk/Texture3/Body-003");
    }
    void SetUI4(GameObject go) {
        GameObject.Find("body").GetComponent<Renderer>().materials[2].mainTexture =
            (Texture)Resources.Load("dzk/Texture3/Body-004");
    }
    void SetUI5(GameObject go) {
        GameObject.Find("body").GetComponent<Renderer>().materials[2].mainTexture =
            (Texture)Resources.Load("dzk/Texture3/Body-005");
    }
    void SetUI6(GameObject go) {
        GameObject.Find("body").GetComponent<Renderer>().materials[2].mainTexture =
            (Texture)Resources.Load("dzk/Texture3/Body-006");
    }
    void SetUI7(GameObject go) {
        GameObject.Find("body").GetComponent<Renderer>().materials[2].mainTexture =
            (Texture)Resources.Load("dzk/Texture3/Body-007");
    }
    void SetUI8(GameObject go) {
        GameObject.Find("body").GetComponent<Renderer>().materials[2].mainTexture =
            (Texture)Resources.Load("dzk/Texture3/Body-008");
    }
    void SetUI9(GameObject go) {
        GameObject.Find("body").GetComponent<Renderer>().materials[2].mainTexture =
            (Texture)Resources.Load("dzk/Texture3/Body-009");
    }
    void SetUI10(GameObject go) {
        GameObject.Find("body").GetComponent<Renderer>().materials[2].mainTexture =
            (Texture)Resources.Load("dzk/Texture3/Body-010");
    }
    void SetUI11(GameObject go) {
        GameObject.Find("body").GetComponent<Renderer>().materials[2].mainTexture =
            (Texture)Resources.Load("dzk/Texture3/Body-011");
    }
    void SetUI12(GameObject go) {
        GameObject.Find("body").GetComponent<Renderer>().materials[2].mainTexture =
            (Texture)Resources.Load("dzk/Texture3/Body-012");
    }
    /// <summary>
    /// This is the last handler, with the same steps as SetUI1 but loading Body-013 into slot 2.
    /// </summary>
    void SetUI13(GameObject go) {
        GameObject.Find("body").GetComponent<Renderer>().materials[2].mainTexture =
            (Texture)Resources.Load("dzk/Texture3/Body-013");
    }
    // Update is called once per frame
    void Update () {
		
	}
}
