using UnityEngine;

/// <summary>
/// Shows one of its views at a time (the selected tab's view).
/// </summary>
public class selectManager : MonoBehaviour
{
    public GameObject[] starts;
    private int cur = -1;

    public void SetStar(int index)
    {
        for (int i = 0; i < starts.Length; i++)
        {
            starts[i].SetActive(i == index);
        }
        cur = index;
    }

    public void CloseCurStar()
    {
        if (cur >= 0 && cur < starts.Length)
        {
            starts[cur].SetActive(false);
        }
        cur = -1;
    }
}
