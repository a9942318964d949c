using com.torlebex.xxjn.proto;
using UnityEngine;

/// <summary>
/// One reward cell: icon, quality frame and count of an item or hero drop.
/// </summary>
public class BoxItemGrid : DragItemPanel
{
    public UI2DSprite icon;
    public UI2DSprite quality;
    public UILabel numLabel;
    public GameObject qualityFx;
    public BoxRewardType rewardType;
    public ItemDrop drop;

    /// <summary>
    /// Expects an object[] of { BoxRewardType, ItemDrop }.
    /// </summary>
    public override void InitModel(object curargs)
    {
        object[] objs = (object[])curargs;
        InitModel((BoxRewardType)objs[0], (ItemDrop)objs[1]);
    }

    public void InitModel(BoxRewardType type, ItemDrop drop)
    {
        this.rewardType = type;
        this.drop = drop;
        // Type 1 drops are heroes, the others items.
        if (drop.type == 1)
        {
            GameTools.ShowSoulQIcon(icon, drop.itemId);
            GameTools.ShowQualityIcon(quality, GameMain.Instance.staticDataPool.configHeroPool.GetConfigHeroVo(drop.itemId).quality);
        }
        else
        {
            GameTools.ShowItemIcon(icon, drop.itemId);
            GameTools.ShowItemQualityIcon(quality, drop.itemId);
        }
        numLabel.text = drop.num > 0 ? drop.num.ToString() : string.Empty;
        if (qualityFx != null)
        {
            qualityFx.SetActive(false);
        }
    }

    public void ShowQualityFx()
    {
        if (qualityFx != null)
        {
            qualityFx.SetActive(true);
        }
    }
}
