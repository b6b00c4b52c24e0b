/*
 * Applies one of 13 preset outfits to the character when its button is clicked. Start binds each
 * button field to its own handler through NGUI's UIEventListener. Each handler looks up the scene
 * objects named body, dress and neck, and loads textures from Resources into fixed material slots
 * on them. Seven handlers also ask AvatarSys to swap the neck mesh first. No state is kept between
 * clicks, so anything a handler does not set stays as the last click left it.
 */
using UnityEngine;

//服装子面板
public class clothchildpanel : MonoBehaviour 
{
    /// <summary>
    /// Button objects assigned in the inspector; clothN is bound to SetUIN. Each must be set before
    /// Start runs, since Start passes every one of them to UIEventListener.Get.
    /// </summary>
    public GameObject cloth1;
    public GameObject cloth2;
    public GameObject cloth3;
    public GameObject cloth4;
    public GameObject cloth5;
    public GameObject cloth6;
    public GameObject cloth7;
    public GameObject cloth8;
    public GameObject cloth9;
    public GameObject cloth10;
    public GameObject cloth11;
    public GameObject cloth12;
    public GameObject cloth13;



    void Start()
    {
        // Assigning onClick with = replaces any click delegate already on that button rather than
        // adding to it.
        UIEventListener.Get(cloth1).onClick = SetUI1;
        UIEventListener.Get(cloth2).onClick = SetUI2;
        UIEventListener.Get(cloth3).onClick = SetUI3;
        UIEventListener.Get(cloth4).onClick = SetUI4;
        UIEventListener.Get(cloth5).onClick = SetUI5;
        UIEventListener.Get(cloth6).onClick = SetUI6;
        UIEventListener.Get(cloth7).onClick = SetUI7;
        UIEventListener.Get(cloth8).onClick = SetUI8;
        UIEventListener.Get(cloth9).onClick = SetUI9;
        UIEventListener.Get(cloth10).onClick = SetUI10;
        UIEventListener.Get(cloth11).onClick = SetUI11;
        UIEventListener.Get(cloth12).onClick = SetUI12;
        UIEventListener.Get(cloth13).onClick = SetUI13;
    }

    //换装第1套
    void SetUI1(GameObject go)
    {
        // The body renderer takes the outfit texture in slot 1, while dress and neck use slot 0,
        // so each renderer needs enough materials for that index. Reading renderer.materials gives
        // this renderer's own material instances, so the shared material asset is not changed.
        // GameObject.Find only sees active objects and throws here when none matches, while
        // Resources.Load returns null for a missing path, which leaves the slot without a texture.
        GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-001");
        GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
        // Outfit 1 does not call ChangeMesh, so the neck keeps whatever mesh the last outfit
        // chose, and only its texture is reset to Dress-001. Outfits 6, 9, 10, 12 and 13 do the
        // same.
        GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
                  

    }
    //换装第2套
    void SetUI2(GameObject go)
    {
        GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-002");
        GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
        // ChangeMesh runs before the neck lookup so that the Find on the next line reaches the
        // object named neck as it stands after the swap. Mesh ids don't follow the outfit number:
        // outfits 2, 3, 4, 5, 7, 8 and 11 use ids 001 to 007 in that order.
        AvatarSys.instance.ChangeMesh("neck", "001");
        GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Other-Neck-002");
    }
    //换装第3套
    void SetUI3(GameObject go)
    {
        GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-003");
        GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-003");
        AvatarSys.instance.ChangeMesh("neck", "002");
        GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Other-Neck-003");
    }
    //换装第4套
    void SetUI4(GameObject go)
    {
        GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-004");
        GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
        AvatarSys.instance.ChangeMesh("neck", "003");
        GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Other-Neck-004");
        
    }
    //换装第5套
    void SetUI5(GameObject go)
    {
        GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-005");
        GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-005");
        AvatarSys.instance.ChangeMesh("neck", "004");
        // Outfits 5 and 8 put an Other-Hat texture on the neck slot instead of an Other-Neck one,
        // paired with mesh ids 004 and 006.
        GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Other-Hat-005");
    }
    //换装第6套
    void SetUI6(GameObject go)
    {
        GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-006");
        GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-006");
        GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
    }
    //换装第7套
    void SetUI7(GameObject go)
    {
        GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-007");
        GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-007");
        AvatarSys.instance.ChangeMesh("neck", "005");
        GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Other-Neck-007");
    }
    //换装第8套
    void SetUI8(GameObject go)
    {
        GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-008");
        GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-008");
        AvatarSys.instance.ChangeMesh("neck", "006");
        GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Other-Hat-008");
    }
    //换装第9套
    void SetUI9(GameObject go)
    {
        GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-009");
        GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-009");
        GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
    }
    //换装第10套
    void SetUI10(GameObject go)
    {
        GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-010");
        GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-010");
        GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
    }
    //换装第11套
    void SetUI11(GameObject go)
    {
        GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-011");
        // Outfits 2, 4, 11, 12 and 13 reuse Dress-001 for the dress instead of a dress texture
        // with their own number.
        GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
        AvatarSys.instance.ChangeMesh("neck", "007");
        GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Other-Neck-011");
    }
    //换装第12套
    void SetUI12(GameObject go)
    {
        GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-012");
        GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
        GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
    }
    //换装第13套
    void SetUI13(GameObject go)
    {
        // Trace for outfit 13: body slot 1 gets Body-013, dress and neck both get Dress-001, and
        // the neck mesh is left as it was.
        GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-013");
        GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
        GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
    }
    // Update is called once per frame
	void Update () {

    }
     
    
}
