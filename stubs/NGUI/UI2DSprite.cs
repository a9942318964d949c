// Stand-in for NGUI's UI2DSprite: keeps its Unity sprite.
using UnityEngine;

public class UI2DSprite : UIWidget
{
    public Sprite sprite2D;

    // A black sprite (a locked or missing thing) says so.
    public override string ScreenValue() { return sprite2D != null ? sprite2D.name + (color.Equals(Color.black) ? " (black)" : "") : null; }
}
