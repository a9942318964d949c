public class RankPanel : PanelUnit
{
}
