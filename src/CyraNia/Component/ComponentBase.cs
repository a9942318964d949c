namespace CyraNia.Component
{
    /// <summary>
    /// The kept files only name this namespace (using CyraNia.Component;); this type gives it a
    /// member.
    /// </summary>
    public class ComponentBase
    {
    }
}
