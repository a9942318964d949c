using System.Collections.Generic;

/// <summary>
/// Named values of a model, each kept in a Prop that views read.
/// </summary>
public class PropertyMgr
{
    public class Prop<T>
    {
        public T Value;
    }

    private Dictionary<string, object> props = new Dictionary<string, object>();

    public Prop<T> GetProp<T>(string name)
    {
        object prop;
        if (!props.TryGetValue(name, out prop))
        {
            prop = new Prop<T>();
            props[name] = prop;
        }
        return (Prop<T>)prop;
    }
}
