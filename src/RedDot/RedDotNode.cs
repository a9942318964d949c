namespace RedDot
{
    /// <summary>
    /// The kept files only name this namespace (using RedDot;); this type gives it a member.
    /// </summary>
    public class RedDotNode
    {
    }
}
