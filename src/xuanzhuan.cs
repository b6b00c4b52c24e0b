using UnityEngine;

/// <summary>
/// Sits on ARCamera. While it is enabled and the mouse drags, the placed doll turns about its own
/// vertical axis with the mouse's horizontal movement.
/// </summary>
public class xuanzhuan : MonoBehaviour {
	private float speed = 10f;

	void Update () {
		if (Input.GetMouseButton(0)) {
			AvatarSys.instance.target.transform.Rotate(0f, -Input.GetAxis("Mouse X") * speed, 0f);
		}
	}
}
