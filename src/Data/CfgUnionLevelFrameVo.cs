/// <summary>
/// The emblem frame icon of a guild level.
/// </summary>
public class CfgUnionLevelFrameVo
{
    public int id;
    public int level;
    public string icon;
}
