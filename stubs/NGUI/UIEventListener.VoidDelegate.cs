// Stand-in for NGUI's UIEventListener.VoidDelegate.
using UnityEngine;

public partial class UIEventListener
{
    public delegate void VoidDelegate(GameObject go);
}
