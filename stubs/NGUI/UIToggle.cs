// Stand-in for NGUI's UIToggle: a checkbox that runs onChange when its value changes; a click flips it.
using System.Collections.Generic;
using UnityEngine;

public class UIToggle : MonoBehaviour
{
    public List<EventDelegate> onChange = new List<EventDelegate>();
    bool mValue;

    public bool value
    {
        get { return mValue; }
        set
        {
            if (mValue == value) return;
            mValue = value;
            EventDelegate.Execute(onChange);
        }
    }

    void OnClick() { value = !mValue; }

    public override string ScreenValue() { return mValue.ToString(); }
}
