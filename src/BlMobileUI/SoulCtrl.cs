namespace BlMobileUI
{
    /// <summary>
    /// Hero screens' state: the open tab of the hero detail panel.
    /// </summary>
    public class SoulCtrl
    {
        public CurTab curTab = CurTab.Equip;
    }
}
