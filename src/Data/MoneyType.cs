namespace Data
{
    /// <summary>
    /// Currency a shop entry is paid in.
    /// </summary>
    public enum MoneyType
    {
        gold = 1,
        diamond = 2,
    }
}
