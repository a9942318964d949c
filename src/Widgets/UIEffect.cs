using UnityEngine;

/// <summary>
/// An effect under a UI object that ends by itself after its life time.
/// </summary>
public class UIEffect : MonoBehaviour, IEffect
{
    public float life = 2f;
    private float endAt = -1f;
    private bool dead;

    public event Callback<IEffect> destroySignal;

    public GameObject fx
    {
        get { return gameObject; }
    }

    public bool isDead
    {
        get { return dead; }
    }

    void Update()
    {
        if (endAt < 0)
        {
            endAt = Time.time + life;
        }
        if (!dead && Time.time >= endAt)
        {
            dead = true;
            if (destroySignal != null)
            {
                destroySignal(this);
            }
            Destroy(gameObject);
        }
    }

    public void Cancel()
    {
        dead = true;
        Destroy(gameObject);
    }
}
