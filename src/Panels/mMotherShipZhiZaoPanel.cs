/// <summary>
/// A PanelUnit with nothing declared beyond the PanelUnit base.
/// </summary>
public class mMotherShipZhiZaoPanel : PanelUnit
{
}
