public class TowerInitPanel : PanelUnit
{
}
