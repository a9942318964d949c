/*
 * Every show requests the defence slots, and every answer in one opcode range goes to OnSouls.
 * OnSouls corrects the server clock offset, refills GuildModel's shared slot dictionary and gives
 * each GuildResDefMyHero its soul or null.
 */
using System.Collections.Generic;
using com.torlebex.xxjn.proto;

/// <summary>
/// The guild's resource defence: asks for the slots and shows one GuildResDefMyHero per slot.
/// The answers to adding, removing and claiming give the slots again.
/// </summary>
public class GuildResDefPanel : PanelUnit
{
    public GuildResDefMyHero[] heroes;

    public override void InitWidget()
    {
        // The order of the children fixes the slot index each hero gets in OnSouls.
        heroes = mRoot.GetComponentsInChildren<GuildResDefMyHero>();
    }

    public override void OnEnable()
    {
        UnitySingleton<NetworkManager>.Instance.Send(Opcodes.REQUEST_GUILD_GET_DEF_SOULS, new EmptyRequest());
    }

    protected override void OnAddListener()
    {
        // Every opcode from RESPONSE_GUILD_GET_DEF_SOULS to RESPONSE_GUILD_GET_DEF_REWARD,
        // inclusive, goes to OnSouls, so each must carry a GetDefenceSoulsResponse body.
        for (int op = Opcodes.RESPONSE_GUILD_GET_DEF_SOULS; op <= Opcodes.RESPONSE_GUILD_GET_DEF_REWARD; op++)
        {
            GameMain.Instance.evt.AddListener(op, OnSouls);
        }
    }

    protected override void OnRemoveListener()
    {
        for (int op = Opcodes.RESPONSE_GUILD_GET_DEF_SOULS; op <= Opcodes.RESPONSE_GUILD_GET_DEF_REWARD; op++)
        {
            GameMain.Instance.evt.RemoveListener(op, OnSouls);
        }
    }

    private void OnSouls(object arg)
    {
        GetDefenceSoulsResponse res = UnitySingleton<NetworkManager>.Instance.Parse<GetDefenceSoulsResponse>(arg);
        // A server time of 1000 against a client reading of 990 raises the offset by 10.
        GameMain.Instance.dataPool.serverTimeOffset += res.server_time - GameTools.GetServerTimeToCliend();
        Dictionary<int, DefenceSoul> dic = Singleton<GuildModel>.Instance.resDefSoulDic;
        dic.Clear();
        for (int i = 0; i < heroes.Length; i++)
        {
            // A slot is empty when the answer has no soul at that index or the soul's pid is 0 or
            // less; souls beyond heroes.Length are dropped.
            DefenceSoul soul = i < res.souls.Count && res.souls[i].pid > 0 ? res.souls[i] : null;
            if (soul != null)
            {
                dic[i] = soul;
            }
            heroes[i].initView(i, soul);
        }
    }
}
