/*
 * Displays one soul unit in a grid: InitModel takes the SimpleSoulUnit at index 0 of the argument
 * array and InitView fills its battle power, level, portrait, stars and quality frame from it.
 */
using com.torlebex.xxjn.proto;
using UnityEngine;

public class ZhuZhenSoulGrid : DragItemPanel
{
    public SimpleSoulUnit unit;
    public starManager starMgr;
    public UILabel battlePowerLabel;
    public UILabel levelLabel;
    public UI2DSprite avator;
    public UI2DSprite quality;

    public override void InitModel(object curargs)
    {
        object[] objs = (object[])curargs;
        unit = (SimpleSoulUnit)objs[0];
        InitView();
    }
    public void InitView()
    {
        battlePowerLabel.text = string.Empty + unit.battlePower;
        levelLabel.text = unit.level.ToString();
        GameTools.ShowSoulQIcon(avator, unit.soulId);
        // Stars depend on both the soul id and the quality.
        NGUITools.ShowSoulStar(starMgr, unit.soulId, unit.quality);
        GameTools.ShowQualityIcon(quality, unit.quality);
    }
}
