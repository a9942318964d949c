using System.Collections.Generic;

/// <summary>
/// Models shared between panels, by name.
/// </summary>
public class AppFacade : Singleton<AppFacade>
{
    public Dictionary<string, object> m_modelMap = new Dictionary<string, object>();
}
