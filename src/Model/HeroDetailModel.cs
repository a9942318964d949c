using System.Collections.Generic;

/// <summary>
/// The hero the detail panel shows: owned data, config, and one equipment slot per part.
/// </summary>
public class HeroDetailModel
{
    public CacheSoul soul;
    public ConfigHeroVo heroVo;
    public List<mSoulEquipItemModel> equipDetails = new List<mSoulEquipItemModel>();
    public mSoulEquipItemModel curSelectItemModel;

    public HeroDetailModel(CacheSoul soul)
    {
        this.soul = soul;
        heroVo = Singleton<StaticDataPool>.Instance.configHeroPool.GetConfigHeroVo(soul.soulId);
        for (int pos = 0; pos < (int)ItemType.Accessory; pos++)
        {
            equipDetails.Add(new mSoulEquipItemModel(pos, soul));
        }
    }
}
