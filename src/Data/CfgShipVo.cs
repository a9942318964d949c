/// <summary>
/// A mother ship that can be built.
/// </summary>
public class CfgShipVo
{
    public int id;
}
