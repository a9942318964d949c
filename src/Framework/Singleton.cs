/// <summary>
/// One shared object per class, made on first use; a class that derives from Singleton of itself
/// is reached as X.Instance too, the same object.
/// </summary>
public class Singleton<T> where T : class, new()
{
    private static T instance;

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new T();
            }
            return instance;
        }
    }
}
