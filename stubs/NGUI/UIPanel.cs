// Stand-in for NGUI's UIPanel: keeps its sorting order.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
    public int sortingOrder;
}
