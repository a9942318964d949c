using System.Collections.Generic;

public class MainScene_SoulPanel : PanelUnit
{
    public List<SoulModel> listHasHero = new List<SoulModel>();
}
