/// <summary>
/// One VIP level (id): daily arena attempts and whether the VIP draw is open (non-zero).
/// </summary>
public class ConfigVipVo
{
    public int id;
    public int arena_atk_num;
    public int enable_manu_supply;
}
