// Stand-in for NGUI's UIButton: its colours, and onClick run by a click while enabled.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : MonoBehaviour
{
    public Color defaultColor = Color.white;
    public Color hover = Color.white;
    public Color pressed = Color.white;
    public bool isEnabled = true;
    public List<EventDelegate> onClick = new List<EventDelegate>();

    void OnClick()
    {
        if (isEnabled) EventDelegate.Execute(onClick);
    }
}
