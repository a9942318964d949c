using UnityEngine;

/// <summary>
/// Draws a button as usable (white) or not (grey); the collider is left to the caller.
/// </summary>
public class SetButtonAtate : MonoBehaviour
{
    public bool state = true;

    public void SetState(bool state)
    {
        this.state = state;
        Color c = state ? Color.white : Color.gray;
        UIButton btn = GetComponent<UIButton>();
        if (btn != null)
        {
            btn.defaultColor = c;
        }
        UIWidget w = GetComponent<UIWidget>();
        if (w != null)
        {
            w.color = c;
        }
    }
}
