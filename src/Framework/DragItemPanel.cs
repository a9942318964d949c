using UnityEngine;

/// <summary>
/// A list item: NGUITools.SpawnDragItems hands each one its entry through InitModel.
/// </summary>
public class DragItemPanel : MonoBehaviour
{
    public Callback<DragItemPanel> initModelSignal;
    public Callback<DragItemPanel> destorySignal;

    public virtual void InitModel(object curargs)
    {
    }

    /// <summary>
    /// Tells the listeners of initModelSignal that InitModel has run.
    /// </summary>
    public void TriggeriInitModelSignal()
    {
        if (initModelSignal != null)
        {
            initModelSignal(this);
        }
    }

    void OnDestroy()
    {
        if (destorySignal != null)
        {
            destorySignal(this);
        }
    }
}
