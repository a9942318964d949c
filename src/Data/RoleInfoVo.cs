using ProtoBuf;

/// <summary>
/// The current role's level, VIP level, currencies, power and guild.
/// </summary>
[ProtoContract(ImplicitFields = ImplicitFields.AllPublic)]
public class RoleInfoVo
{
    public int level;
    public int vipLv;
    public int diamond;
    public int gold;
    public int battle_power;
    public int arenaScore;
    public int union_money;
    public int gundamMetal;
    public int fist_money;
    public int jade;
    public long union_id;
    public int union_job;
    public string union_name = string.Empty;
}
