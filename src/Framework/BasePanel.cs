using UnityEngine;

/// <summary>
/// Sits on a panel prefab's root and holds its widgets, set in the prefab.
/// </summary>
public class BasePanel : MonoBehaviour
{
    public UILabel[] label = new UILabel[0];
    public GameObject[] btns = new GameObject[0];
    public GameObject[] view = new GameObject[0];
    public UI2DSprite[] sprite = new UI2DSprite[0];
    public UIGrid[] grid = new UIGrid[0];
    public UISlider[] slider = new UISlider[0];
    public UIToggle[] toggle = new UIToggle[0];
}
