namespace strXmlObj
{
    /// <summary>
    /// The kept files only name this namespace (using strXmlObj;); this type gives it a member.
    /// </summary>
    public class StrXmlObj
    {
    }
}
