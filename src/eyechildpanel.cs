/*
 * Changes the character's eye texture when one of 12 buttons is clicked. Start binds each button
 * to a handler, and each handler loads the matching Eye texture from Resources into material slot
 * 1 of the object named head. No state is kept, so the last click wins.
 */
using UnityEngine;

public class eyechildpanel : MonoBehaviour
{

    //眼睛子面板
    public GameObject eye1;
    /// <summary>
    /// eye1 to eye12 are set in the inspector. eyeN is bound to SetUIN, which loads the eye texture
    /// with the same number.
    /// </summary>
    public GameObject eye2;
    public GameObject eye3;
    public GameObject eye4;
    public GameObject eye5;
    public GameObject eye6;
    public GameObject eye7;
    public GameObject eye8;
    public GameObject eye9;
    public GameObject eye10;
    public GameObject eye11;
    public GameObject eye12;

    void Start()
    {

        // Start needs all twelve fields assigned, because each is passed straight to
        // UIEventListener.Get.
        UIEventListener.Get(eye1).onClick = SetUI1;
        UIEventListener.Get(eye2).onClick = SetUI2;
        UIEventListener.Get(eye3).onClick = SetUI3;
        UIEventListener.Get(eye4).onClick = SetUI4;
        UIEventListener.Get(eye5).onClick = SetUI5;
        UIEventListener.Get(eye6).onClick = SetUI6;
        UIEventListener.Get(eye7).onClick = SetUI7;
        UIEventListener.Get(eye8).onClick = SetUI8;
        UIEventListener.Get(eye9).onClick = SetUI9;
        UIEventListener.Get(eye10).onClick = SetUI10;
        UIEventListener.Get(eye11).onClick = SetUI11;
        UIEventListener.Get(eye12).onClick = SetUI12;
    }

    void SetUI1(GameObject go)
    {
        // Slot 1 holds the eyes. The eyebrow and face panels write slots 4 and 3 of the same head
        // renderer, so their choices survive an eye change.
        GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-001");
    }

    void SetUI2(GameObject go)
    {
        GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-002");
    }

    void SetUI3(GameObject go)
    {
        GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-003");
    }

    void SetUI4(GameObject go)
    {
        GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-004");
    }
    void SetUI5(GameObject go)
    {
        GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-005");
    }
    void SetUI6(GameObject go)
    {
        GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-006");
    }
    void SetUI7(GameObject go)
    {
        GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-007");
    }
    void SetUI8(GameObject go)
    {
        GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-008");
    }

    void SetUI9(GameObject go)
    {
        GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-009");
    }

    void SetUI10(GameObject go)
    {
        GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-010");
    }

    void SetUI11(GameObject go)
    {
        GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-011");
    }

    void SetUI12(GameObject go)
    {
        // Trace: clicking eye12 runs this handler, and head slot 1 shows Eye-012 until another eye
        // button is clicked.
        GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-012");
    }
    // Update is called once per frame
    void Update()
    {

    }


}
