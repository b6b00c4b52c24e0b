/*
 * Swaps the texture on the first material slot (index 0) of the scene object named "body" when one
 * of thirteen NGUI widgets is clicked. Start binds each widget to a handler that loads a numbered
 * texture from a Resources folder. The paths Body-001 to Body-013 match the ones the shoe panel
 * loads, but this panel writes slot 0 while the shoe panel writes slot 2. The two panels therefore
 * change different slots of the same object.
 */
using UnityEngine;

public class trouserschildpanel : MonoBehaviour {
    /// <summary>
    /// Each field must be set in the inspector before Start runs, since it is handed to
    /// UIEventListener.Get to receive a click listener.
    /// </summary>
    public GameObject trousers1;
    public GameObject trousers2;
    public GameObject trousers3;
    public GameObject trousers4;
    public GameObject trousers5;
    public GameObject trousers6;
    public GameObject trousers7;
    public GameObject trousers8;
    public GameObject trousers9;
    public GameObject trousers10;
    public GameObject trousers11;
    public GameObject trousers12;
    public GameObject trousers13;

    // Use this for initialization
    void Start () {
        // Assignment with = overwrites any earlier onClick on that widget, so only this panel's
        // handler fires for it.
        UIEventListener.Get(trousers1).onClick = SetUI1;
        UIEventListener.Get(trousers2).onClick = SetUI2;
        UIEventListener.Get(trousers3).onClick = SetUI3;
        UIEventListener.Get(trousers4).onClick = SetUI4;
        UIEventListener.Get(trousers5).onClick = SetUI5;
        UIEventListener.Get(trousers6).onClick = SetUI6;
        UIEventListener.Get(trousers7).onClick = SetUI7;
        UIEventListener.Get(trousers8).onClick = SetUI8;
        UIEventListener.Get(trousers9).onClick = SetUI9;
        UIEventListener.Get(trousers10).onClick = SetUI10;
        UIEventListener.Get(trousers11).onClick = SetUI11;
        UIEventListener.Get(trousers12).onClick = SetUI12;
        UIEventListener.Get(trousers13).onClick = SetUI13;
    }
    /// <summary>
    /// Slot 0 exists whenever the renderer has at least one material. The lookup still throws if no
    /// active object is named "body" or it has no Renderer.
    /// </summary>
    void SetUI1(GameObject go)
    {
        // For example, clicking trousers3 calls SetUI3, which puts Body-003 into materials[0] and
        // leaves the slot 2 texture set by the shoe panel unchanged; a missing asset at the path
        // yields null and clears slot 0.
        GameObject.Find("body").GetComponent<Renderer>().materials[0].mainTexture =
            (Texture)Resources.Load("dzk/Texture3/Body-001");
    }
    void SetUI2(GameObject go)
    {
        GameObject.Find("body").GetComponent<Renderer>().materials[0].mainTexture =
            (Texture)Resources.Load("dzk/Texture3/Body-002");
    }
    void SetUI3(GameObject go)
    {
        GameObject.Find("body").GetComponent<Renderer>().materials[0].mainTexture =
            (Texture)Resources.Load("dzk/Texture3/Body-003");
    }
    void SetUI4(GameObject go)
    {
        GameObject.Find("body").GetComponent<Renderer>().materials[0].mainTexture =
            (Texture)Resources.Load("dzk/Texture3/Body-004");
    }
    void SetUI5(GameObject go)
    {
        GameObject.Find("body").GetComponent<Renderer>().materials[0].mainTexture =
            (Texture)Resources.Load("dzk/Texture3/Body-005");
    }
    void SetUI6(GameObject go)
    {
        GameObject.Find("body").GetComponent<Renderer>().materials[0].mainTexture =
            (Texture)Resources.Load("dzk/Texture3/Body-006");
    }
    void SetUI7(GameObject go)
    {
        GameObject.Find("body").GetComponent<Renderer>().materials[0].mainTexture =
            (Texture)Resources.Load("dzk/Texture3/Body-007");
    }
    void SetUI8(GameObject go)
    {
        GameObject.Find("body").GetComponent<Renderer>().materials[0].mainTexture =
            (Texture)Resources.Load("dzk/Texture3/Body-008");
    }
    void SetUI9(GameObject go)
    {
        GameObject.Find("body").GetComponent<Renderer>().materials[0].mainTexture =
            (Texture)Resources.Load("dzk/Texture3/Body-009");
    }
    void SetUI10(GameObject go)
    {
        GameObject.Find("body").GetComponent<Renderer>().materials[0].mainTexture =
            (Texture)Resources.Load("dzk/Texture3/Body-010");
    }
    void SetUI11(GameObject go)
    {
        GameObject.Find("body").GetComponent<Renderer>().materials[0].mainTexture =
            (Texture)Resources.Load("dzk/Texture3/Body-011");
    }
    void SetUI12(GameObject go)
    {
        GameObject.Find("body").GetComponent<Renderer>().materials[0].mainTexture =
            (Texture)Resources.Load("dzk/Texture3/Body-012");
    }
    /// <summary>
    /// This is the final handler, with the same lookup and load steps as the others but using
    /// Body-013 for slot 0.
    /// </summary>
    void SetUI13(GameObject go)
    {
        GameObject.Find("body").GetComponent<Renderer>().materials[0].mainTexture =
            (Texture)Resources.Load("dzk/Texture3/Body-013");
    }
    // Update is called once per frame
    void Update () {
		
	}
}
