/*
 * Switches the alpha of this object's second material between 0 and 1. Clicks on gameqhar1
 * alternate through count, and the A and B keys set each state directly.
 */
using UnityEngine;

public class gameqhar : MonoBehaviour {
    private MeshRenderer meshRenderer;
    private Color transparent;
    private Color opaque;
    public GameObject gameqhar1;
    private int count = 0;


    void Start()
    {
        meshRenderer = this.GetComponent<MeshRenderer>();
        transparent = new Color(1.0f, 1.0f, 1.0f, 0);
        opaque = new Color(1.0f, 1.0f, 1.0f, 1);
        UIEventListener.Get(this.gameqhar1).onClick = this.SetUI1;
    }
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.A))
        {
            Debug.Log("aa");
            SetTransparent();
        }
        // The keys do not change count, so the next click follows count rather than the current
        // alpha.
        if (Input.GetKeyDown(KeyCode.B))
        {
            Debug.Log("bb");
            SetOpaque();
        }
    }
    private void SetUI1(GameObject go)
    {
        if (count == 0)
        {
            Debug.Log("aa");
            SetTransparent();
            count++;
        }
        else
        {
            Debug.Log("bb");
            SetOpaque();
            count = 0;
        }
    }
    /// <summary>
    /// materials[1] requires at least two materials on the renderer. Reading materials gives the
    /// renderer its own material instances, so shared materials are not edited.
    /// </summary>
    private void SetTransparent()
    {
        //透明
		meshRenderer.materials[1].color = transparent;
    }
    private void SetOpaque()
    {
        //不透明
		meshRenderer.materials[1].color = opaque;
    }

}
