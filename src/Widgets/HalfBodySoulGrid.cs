using UnityEngine;

/// <summary>
/// A hero's half-body cell in a line-up: portrait and quality frame.
/// </summary>
public class HalfBodySoulGrid : DragItemPanel
{
    public UI2DSprite icon;
    public UI2DSprite quality;
    public SoulModel soulModel;

    public override void InitModel(object curargs)
    {
        soulModel = (SoulModel)curargs;
        GameTools.ShowSoulQIcon(icon, soulModel.cacheSoul.soulId);
        GameTools.ShowQualityIcon(quality, soulModel.cacheSoul.quality);
    }
}
