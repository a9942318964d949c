public class mMotherShipZhuangBeiPanel : PanelUnit
{
}
