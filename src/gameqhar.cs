using UnityEngine;

/// <summary>
/// Toggles the alpha of the second material on this MeshRenderer between 0 and 1. Keys A and B
/// force each state without touching count, so the next click can repeat the current state.
/// </summary>
public class gameqhar : MonoBehaviour {
    private MeshRenderer obj;
    private Color c1;
    private Color c2;
    public GameObject gameqhar1;
    private int count = 0;


    void Start()
    {
        obj = this.GetComponent<MeshRenderer>();
        c1 = new Color(1.0f, 1.0f, 1.0f, 0);
        c2 = new Color(1.0f, 1.0f, 1.0f, 1);
        UIEventListener.Get(this.gameqhar1).onClick = this.SetUI1;
    }
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.A))
        {
            Debug.Log("aa");
            Setc1();
        }
        if (Input.GetKeyDown(KeyCode.B))
        {
            Debug.Log("bb");
            Setc2();
        }
    }
    private void SetUI1(GameObject go)
    {
        if (count == 0)
        {
            Debug.Log("aa");
            Setc1();
            count++;
        }
        else
        {
            Debug.Log("bb");
            Setc2();
            count = 0;
        }
    }
    private void Setc1()
    {
        //透明
		((Renderer)obj).materials[1].color = c1;
    }
    private void Setc2()
    {
        //不透明
		((Renderer)obj).materials[1].color = c2;
    }

}
