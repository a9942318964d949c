using System.Collections.Generic;

public class ConfigVipPool
{
    public List<ConfigVipVo> _datapool = new List<ConfigVipVo>();

    public ConfigVipVo GetConfigVipVo(int vipLv)
    {
        return _datapool.Find(t => t.id == vipLv);
    }

    /// <summary>
    /// The lowest VIP level with the VIP draw open, -1 if none.
    /// </summary>
    public int GetManuSupplyOpenVipLevel()
    {
        ConfigVipVo vo = _datapool.Find(t => t.enable_manu_supply != 0);
        return vo == null ? -1 : vo.id;
    }
}
