// Stand-in for NGUI's UIGrid: Reposition lays the active children out in rows of maxPerLine (0: one row).
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public int maxPerLine;

    public void Reposition()
    {
        int n = 0;
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform t = transform.GetChild(i);
            if (!t.gameObject.activeSelf) continue;
            int col = maxPerLine > 0 ? n % maxPerLine : n;
            int row = maxPerLine > 0 ? n / maxPerLine : 0;
            t.localPosition = new Vector3(col * cellWidth, -row * cellHeight, 0f);
            n++;
        }
    }
}
