// Stand-in for NGUI's UISprite: keeps the atlas sprite's name.
public class UISprite : UIWidget
{
    public string spriteName;

    public override string ScreenValue() { return spriteName; }
}
