using UnityEngine;

/// <summary>
/// The same as xuanzhuan, for the small doll of the camera view.
/// </summary>
public class xuanzhuana : MonoBehaviour {
	public GameObject SmallMD;
	private float speed = 10f;

	void Update () {
		if (Input.GetMouseButton(0)) {
			SmallMD.transform.Rotate(0f, -Input.GetAxis("Mouse X") * speed, 0f);
		}
	}
}
