public class MainUI : PanelUnit
{
}
