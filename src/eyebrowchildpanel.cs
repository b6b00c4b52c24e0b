/*
 * Swaps the eyebrow texture on the character's head when one of 15 buttons is clicked. Start binds
 * each button to its own handler, and each handler writes a Brow texture with the matching number
 * into material slot 4 of the object named head. The eye and face panels use slots 1 and 3 of the
 * same renderer and never write slot 4, so the three panels don't overwrite each other.
 */
using UnityEngine;

//眉子面板
public class eyebrowchildpanel : MonoBehaviour
{
    /// <summary>
    /// eyebrowN must reference a clickable button in the inspector. It is bound to SetUIN, which
    /// loads the brow texture with the same number.
    /// </summary>
    public GameObject eyebrow1;
    public GameObject eyebrow2;
    public GameObject eyebrow3;
    public GameObject eyebrow4;
    public GameObject eyebrow5;
    public GameObject eyebrow6;
    public GameObject eyebrow7;
    public GameObject eyebrow8;
    public GameObject eyebrow9;
    public GameObject eyebrow10;
    public GameObject eyebrow11;
    public GameObject eyebrow12;
    public GameObject eyebrow13;
    public GameObject eyebrow14;
    public GameObject eyebrow15;


    void Start()
    {

        // Each = assignment replaces any earlier onClick delegate on that button.
        UIEventListener.Get(eyebrow1).onClick = SetUI1;
        UIEventListener.Get(eyebrow2).onClick = SetUI2;
        UIEventListener.Get(eyebrow3).onClick = SetUI3;
        UIEventListener.Get(eyebrow4).onClick = SetUI4;
        UIEventListener.Get(eyebrow5).onClick = SetUI5;
        UIEventListener.Get(eyebrow6).onClick = SetUI6;
        UIEventListener.Get(eyebrow7).onClick = SetUI7;
        UIEventListener.Get(eyebrow8).onClick = SetUI8;
        UIEventListener.Get(eyebrow9).onClick = SetUI9;
        UIEventListener.Get(eyebrow10).onClick = SetUI10;
        UIEventListener.Get(eyebrow11).onClick = SetUI11;
        UIEventListener.Get(eyebrow12).onClick = SetUI12;
        UIEventListener.Get(eyebrow13).onClick = SetUI13;
        UIEventListener.Get(eyebrow14).onClick = SetUI14;
        UIEventListener.Get(eyebrow15).onClick = SetUI15;
    }
    void SetUI1(GameObject go)
    {
        // The head renderer needs at least five materials for index 4 to exist. If no active
        // object is named head, Find returns null and the click throws. A missing texture path
        // makes Resources.Load return null, which clears the slot.
        GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-001");

    }

    void SetUI2(GameObject go)
    {
        GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-002");
    }

    void SetUI3(GameObject go)
    {
        GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-003");
    }

    void SetUI4(GameObject go)
    {
        GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-004");
    }
    void SetUI5(GameObject go)
    {
        GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-005");
    }
    void SetUI6(GameObject go)
    {
        GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-006");
    }
    void SetUI7(GameObject go)
    {
        GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-007");
    }
    void SetUI8(GameObject go)
    {

        GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-008");
    }

    void SetUI9(GameObject go)
    {

        GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-009");

    }

    void SetUI10(GameObject go)
    {
        // From 10 on the number fills all three digits, so SetUI10 loads Brow-010.
        GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-010");
    }

    void SetUI11(GameObject go)
    {
        GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-011");
    }

    void SetUI12(GameObject go)
    {
        GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-012");
    }

    void SetUI13(GameObject go)
    {
        GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-013");
    }
    void SetUI14(GameObject go)
    {
        GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-014");
    }
    void SetUI15(GameObject go)
    {
        // Clicking the same button twice reloads the same texture and leaves the head unchanged.
        GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-015");
    }

    // Update is called once per frame
    void Update()
    {

    }


}
