public class OriginPanel : PanelUnit
{
    public int itemId;
}
