/*
 * Sets the face texture on the character's head from five buttons. Start binds face3 to face7 to
 * handlers that load Face-003 to Face-007 into material slot 3 of the object named head.
 */
using UnityEngine;

//脸部子面板 预制体
public class facechildpanel : MonoBehaviour 
{
    /// <summary>
    /// Field numbers start at 3 and match the number of the texture each one loads.
    /// </summary>
    public GameObject face3;
    public GameObject face4;
    public GameObject face5;
    public GameObject face6;
    public GameObject face7;


    void Start()
    {

        UIEventListener.Get(face3).onClick = SetUI3;
        UIEventListener.Get(face4).onClick = SetUI4;
        UIEventListener.Get(face5).onClick = SetUI5;
        UIEventListener.Get(face6).onClick = SetUI6;
        UIEventListener.Get(face7).onClick = SetUI7;
      
    }

 
    void SetUI3(GameObject go)
    {
        // The eye and eyebrow panels leave slot 3 alone, so a face change keeps the current eyes
        // and brows.
        GameObject.Find("head").renderer.materials[3].mainTexture = (Texture)Resources.Load("dzk/Texture3/Face-003");
    }
    
    void SetUI4(GameObject go)
    {
        GameObject.Find("head").renderer.materials[3].mainTexture = (Texture)Resources.Load("dzk/Texture3/Face-004");
    }

    void SetUI5(GameObject go)
    {
        GameObject.Find("head").renderer.materials[3].mainTexture = (Texture)Resources.Load("dzk/Texture3/Face-005");
    }
    void SetUI6(GameObject go)
    {
        GameObject.Find("head").renderer.materials[3].mainTexture = (Texture)Resources.Load("dzk/Texture3/Face-006");
    }
    void SetUI7(GameObject go)
    {
        GameObject.Find("head").renderer.materials[3].mainTexture = (Texture)Resources.Load("dzk/Texture3/Face-007");
    }


    // Update is called once per frame
	void Update () {

    }
     
    
}
