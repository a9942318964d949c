public class mCurMotherShipPanel : PanelUnit
{
}
