// Stand-in for NGUI's UIEventListener: the click delegate of one object, run by its OnClick message.
using UnityEngine;

public partial class UIEventListener : MonoBehaviour
{
    public VoidDelegate onClick;

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        return listener != null ? listener : go.AddComponent<UIEventListener>();
    }

    void OnClick()
    {
        if (onClick != null) onClick(gameObject);
    }
}
