/// <summary>
/// Build (draw) panel; the draw widgets set what is being bought through the static instance.
/// </summary>
public class JianZaoPanel : PanelUnit
{
    public static JianZaoPanel instance;
    public int buyType;
    public int buyTimes;

    public JianZaoPanel()
    {
        instance = this;
    }

    public void ClosePanel()
    {
        Hide();
    }
}
