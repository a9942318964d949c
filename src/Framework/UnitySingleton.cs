using UnityEngine;

/// <summary>
/// A MonoBehaviour shared by the whole game: the first use makes a GameObject that carries it.
/// </summary>
public class UnitySingleton<T> : MonoBehaviour where T : Component
{
    private static T instance;

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                GameObject go = new GameObject(typeof(T).Name);
                instance = go.AddComponent<T>();
            }
            return instance;
        }
    }
}
