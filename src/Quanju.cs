using UnityEngine;

/// <summary>
/// The fields are static, so they need no instance and keep their values across scene loads.
/// </summary>
public class Quanju : MonoBehaviour {
    //平底裙为0  迷你裙为1  超短裙为2
    public static int Pd;
    //头发
    public static int mx;
    public static int sm;
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
