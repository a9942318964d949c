/// <summary>
/// The bag: the items of DataPool.itemsDic.
/// </summary>
public class PackageModel
{
    /// <summary>
    /// The first owned item of config id itemId, or null.
    /// </summary>
    public CacheItem GetItemByItemId(int itemId)
    {
        foreach (CacheItem item in Singleton<DataPool>.Instance.itemsDic.Values)
        {
            if (item.itemId == itemId)
            {
                return item;
            }
        }
        return null;
    }
}
