public class Arena_Rule_Panel : PanelUnit
{
    public int rankNo;
    public int title;
    public int curAddFrame;
}
