using UnityEngine;

public class mousedrag : MonoBehaviour {
	private int speed = 10;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	}
    /// <summary>
    /// Unity calls this only for a collider on this object. It only logs, so dragging never rotates
    /// the model.
    /// </summary>
    void OnMouseDrag()
    {
        Debug.Log("drag");
		//点击屏幕人体模型不转动
    }
}
