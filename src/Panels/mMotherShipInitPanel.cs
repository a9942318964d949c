public class mMotherShipInitPanel : PanelUnit
{
}
