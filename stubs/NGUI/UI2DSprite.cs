// Stand-in for NGUI's UI2DSprite: keeps its Unity sprite.
using UnityEngine;

public class UI2DSprite : UIWidget
{
    public Sprite sprite2D;

    public override string ScreenValue() { return sprite2D != null ? sprite2D.name : null; }
}
