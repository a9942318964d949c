// Stand-in for NGUI's UISlider: keeps its value from 0 to 1.
using UnityEngine;

public class UISlider : MonoBehaviour
{
    public float value;

    public override string ScreenValue() { return value.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture); }
}
