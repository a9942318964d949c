// Stand-in for NGUI's UITweener: a tween is only its enabled flag and its progress.
using UnityEngine;

public class UITweener : MonoBehaviour
{
    public float tweenFactor;

    public void ResetToBeginning() { tweenFactor = 0f; }

    public void PlayForward() { enabled = true; }
}
