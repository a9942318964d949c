using System.Collections.Generic;

/// <summary>
/// Equipment slot pos of a hero, holding the items of part pos + 1 (ItemType): the one the hero
/// wears (item, with props "icon" and "iconQuality"), and the others as cells (curBackItems).
/// </summary>
public class mSoulEquipItemModel : PropertyMgr
{
    public int pos;
    public CacheSoul curSoul;
    public CacheItem item;
    public List<EquipCellModel> curBackItems = new List<EquipCellModel>();

    public bool hasEquip
    {
        get { return item != null; }
    }

    public bool hasBack
    {
        get { return curBackItems.Count > 0; }
    }

    public mSoulEquipItemModel(int pos, CacheSoul soul)
    {
        this.pos = pos;
        curSoul = soul;
        foreach (CacheItem it in Singleton<DataPool>.Instance.itemsDic.Values)
        {
            ConfigItemVo vo = Singleton<StaticDataPool>.Instance.configItemPool.GetConfigItemVo(it.itemId);
            if (vo == null || vo.type != pos + 1)
            {
                continue;
            }
            if (it.ownerId == soul.id)
            {
                item = it;
                GetProp<int>("icon").Value = it.itemId;
                GetProp<string>("iconQuality").Value = vo.quality.ToString();
                continue;
            }
            // Alike items (same id and level) share one cell, whoever wears them.
            EquipCellModel cell = curBackItems.Find(c => c.item.itemId == it.itemId && c.item.level == it.level);
            if (cell == null)
            {
                curBackItems.Add(new EquipCellModel(it));
            }
            else
            {
                cell.model.Add(it);
            }
        }
    }
}
