using com.torlebex.xxjn.proto;

public class GuildMemberInfoPanel : PanelUnit
{
    public UnionMemberUnit memberInfo;
}
