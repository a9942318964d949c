/// <summary>
/// A PanelUnit that adds no members to what it inherits.
/// </summary>
public class ShipRepairPanel : PanelUnit
{
}
