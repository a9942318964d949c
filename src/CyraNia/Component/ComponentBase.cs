namespace CyraNia.Component
{
    /// <summary>
    /// The component namespace, imported by GuildListItem; none of its members is called.
    /// </summary>
    public class ComponentBase
    {
    }
}
