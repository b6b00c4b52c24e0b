// Small working replacement for NGUI, the user-interface plug-in: the event listener that turns
// an OnClick message into its onClick call, sprites, position tweens and the UI camera.
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);

    public VoidDelegate onClick;

    // Returns the object's listener, adding one where it has none.
    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        return listener != null ? listener : go.AddComponent<UIEventListener>();
    }

    void OnClick()
    {
        if (onClick != null)
        {
            onClick(gameObject);
        }
    }
}

public class UISprite : MonoBehaviour
{
    public string spriteName;
}

// Moves its object straight to the end of the tween: to when played forward, from in reverse.
public class TweenPosition : MonoBehaviour
{
    public Vector3 from;
    public Vector3 to;

    public void PlayForward()
    {
        transform.localPosition = to;
        Debug.Log("TweenPosition " + name + " forward to " + to);
    }

    public void PlayReverse()
    {
        transform.localPosition = from;
        Debug.Log("TweenPosition " + name + " back to " + from);
    }
}

public class UICamera : MonoBehaviour
{
    private static UICamera current;

    // The Camera beside the scene's UICamera.
    public static Camera mainCamera { get { return current != null ? current.GetComponent<Camera>() : null; } }

    void Awake()
    {
        current = this;
    }
}
