/// <summary>
/// Panel with a public emblemId field; nothing in this class reads it.
/// </summary>
public class CreateGuildPanel : PanelUnit
{
    public int emblemId;
}
