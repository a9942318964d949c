/// <summary>
/// A PanelUnit that declares nothing beyond its base class.
/// </summary>
public class MainScene_TaskPanel : PanelUnit
{
}
