public class ArenaLevelUpTipsPanel : PanelUnit
{
    public int nowTitleValue;
    public int curAddFrameValue;
}
