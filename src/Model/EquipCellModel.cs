using System.Collections.Generic;

/// <summary>
/// One row of alike items: the first (item) and all of them (model).
/// </summary>
public class EquipCellModel
{
    public CacheItem item;
    public List<CacheItem> model = new List<CacheItem>();

    public EquipCellModel(CacheItem item)
    {
        this.item = item;
        model.Add(item);
    }
}
