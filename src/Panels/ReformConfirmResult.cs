public class ReformConfirmResult : PanelUnit
{
}
