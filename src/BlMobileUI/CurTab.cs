namespace BlMobileUI
{
    /// <summary>
    /// Tabs of the hero detail panel; the value is the index of the tab's view.
    /// </summary>
    public enum CurTab
    {
        None = -1,
        Equip,
        Skill,
        LevelUp,
        Reform,
        Detail,
        Refactor,
    }
}
