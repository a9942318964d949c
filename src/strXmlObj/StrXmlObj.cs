namespace strXmlObj
{
    /// <summary>
    /// The string-XML namespace, imported by MainScene; none of its members is called.
    /// </summary>
    public class StrXmlObj
    {
    }
}
