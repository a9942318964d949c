/// <summary>
/// A PanelUnit subclass that declares no fields or methods itself.
/// </summary>
public class MainScene_ArchivePanel : PanelUnit
{
}
