/*
 * Forces the assigned Animator onto unscaled time every frame, ignoring Time.timeScale.
 */
using UnityEngine;

[RequireComponent(typeof(Animator))]
public class AnimatorUnsacle : MonoBehaviour {

 
    public Animator anim;

    private void Update()
    {
        anim.updateMode = AnimatorUpdateMode.UnscaledTime;
    }
}
