public class MainScene_HuoXingKeJiPanel : PanelUnit
{
}
