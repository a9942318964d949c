// Stand-in for NGUI's UIScrollView: ResetPosition scrolls back to the start.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
    public void ResetPosition() { transform.localPosition = Vector3.zero; }
}
