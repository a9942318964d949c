namespace RedDot
{
    /// <summary>
    /// The red-dot namespace, imported by the shop items; none of its members is called.
    /// </summary>
    public class RedDotNode
    {
    }
}
