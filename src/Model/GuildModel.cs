using System.Collections.Generic;
using com.torlebex.xxjn.proto;

/// <summary>
/// Guild state shared by the guild panels: my guild, the member and war guild picked, and the heroes
/// guarding resources by slot.
/// </summary>
public class GuildModel
{
    public SimpleUnionUnit mineGuildInfo = new SimpleUnionUnit();
    public UnionMemberUnit memberUnit;
    public WarGuild curSelectmodel;
    public int resDefIndex;
    public Dictionary<int, DefenceSoul> resDefSoulDic = new Dictionary<int, DefenceSoul>();
}
