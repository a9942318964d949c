using UnityEngine;

/// <summary>
/// Row of star objects; SetStar(n) shows the first n.
/// </summary>
public class starManager : MonoBehaviour
{
    public GameObject[] starts;

    public void SetStar(int num)
    {
        for (int i = 0; i < starts.Length; i++)
        {
            starts[i].SetActive(i < num);
        }
    }
}
