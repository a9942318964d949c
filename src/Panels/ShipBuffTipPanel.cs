public class ShipBuffTipPanel : PanelUnit
{
}
