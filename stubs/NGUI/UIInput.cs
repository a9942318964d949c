// Stand-in for NGUI's UIInput: keeps the typed value and shows it on the object's UILabel.
using UnityEngine;

public class UIInput : MonoBehaviour
{
    string mValue = string.Empty;

    public string value
    {
        get { return mValue; }
        set
        {
            mValue = value ?? string.Empty;
            UILabel label = GetComponent<UILabel>();
            if (label != null) label.text = mValue;
        }
    }

    public override string ScreenValue() { return mValue; }
}
