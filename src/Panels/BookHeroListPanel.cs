/// <summary>
/// Panel with a public bingZhongType field for other code to set.
/// </summary>
public class BookHeroListPanel : PanelUnit
{
    public com.lorlatra.battlemodule.BingZhongType bingZhongType;
}
