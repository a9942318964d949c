/*
 * Opening the panel names the selected guild, hides the old result and sends that WarGuild to ask
 * for the battle. Three answers then fill the panel: OnSides lists attackers and defenders grouped
 * by role, OnKill replays the kill banner with fresh info, and OnFinish shows one result item per
 * soul. The listener pair adds and removes the same three handlers.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.torlebex.xxjn.proto;

/// <summary>
/// The war of the guild picked in GuildResWarPanel: attackers (GuildResWarAtkItem), defenders by
/// role (GuildResWarDefItem), the kill banner (view[1]) and the result (view[0]).
/// </summary>
public class GuildResWarInfoPanel : PanelUnit
{
    public override void InitWidget()
    {
        UIEventListener.Get(basePanel.btns[0]).onClick += delegate(GameObject go) { GameTools.ClosePanelID(panelId); };
    }

    public override void OnEnable()
    {
        WarGuild guild = GameMain.Instance.dataPool.mGuildManager.mGuildModel.curSelectmodel;
        basePanel.label[0].text = guild.name;
        // It is hidden here so that a result from an earlier war does not show before OnFinish
        // fills it again.
        basePanel.view[0].SetActive(false);
        UnitySingleton<NetworkManager>.Instance.Send(Opcodes.REQUEST_GUILD_SHOW_READY_BATTLE, guild);
    }

    protected override void OnAddListener()
    {
        GameMain.Instance.evt.AddListener(Opcodes.RESPONSE_GUILD_SHOW_READY_BATTLE, OnSides);
        GameMain.Instance.evt.AddListener(Opcodes.RESPONSE_GUILD_WAR_SOUL_ACTION, OnKill);
        GameMain.Instance.evt.AddListener(Opcodes.RESPONSE_GUILD_WAR_FINISH, OnFinish);
    }

    protected override void OnRemoveListener()
    {
        GameMain.Instance.evt.RemoveListener(Opcodes.RESPONSE_GUILD_SHOW_READY_BATTLE, OnSides);
        GameMain.Instance.evt.RemoveListener(Opcodes.RESPONSE_GUILD_WAR_SOUL_ACTION, OnKill);
        GameMain.Instance.evt.RemoveListener(Opcodes.RESPONSE_GUILD_WAR_FINISH, OnFinish);
    }

    private void OnSides(object arg)
    {
        ShowReadyBattleResponse res = UnitySingleton<NetworkManager>.Instance.Parse<ShowReadyBattleResponse>(arg);
        GameMain.Instance.StartCoroutine(NGUITools.SpawnDragItems(basePanel.grid[0], new ArrayList(res.attackers), UI.DragItem.GuildResWarAtkItem, 1));
        // def holds the same lists as byRole, in the order roles are first seen: defenders with
        // roles 7, 9, 7 give two rows, [first, third] and [second].
        Dictionary<long, List<DefenceSoul>> byRole = new Dictionary<long, List<DefenceSoul>>();
        ArrayList def = new ArrayList();
        foreach (DefenceSoul soul in res.defenders)
        {
            if (!byRole.ContainsKey(soul.role_id))
            {
                byRole[soul.role_id] = new List<DefenceSoul>();
                def.Add(byRole[soul.role_id]);
            }
            byRole[soul.role_id].Add(soul);
        }
        GameMain.Instance.StartCoroutine(NGUITools.SpawnDragItems(basePanel.grid[1], def, UI.DragItem.GuildResWarDefItem, 1));
    }

    private void OnKill(object arg)
    {
        WarSoulActionResponse res = UnitySingleton<NetworkManager>.Instance.Parse<WarSoulActionResponse>(arg);
        KillFxInfo info = new KillFxInfo();
        info.str = GameTools.GetErrCodeText(2190, res.role_name, res.kills.ToString());
        info.roleName = res.role_name;
        info.soulId = res.sid;
        // A kills value of 3 gives the audio name kill3.
        info.audioName = "kill" + res.kills;
        basePanel.view[1].GetComponent<GuildResWarFightFX>().info = info;
        // Turning the banner off and on again re-runs its enable even when it is already showing,
        // so each kill restarts it with the info set just above.
        basePanel.view[1].SetActive(false);
        basePanel.view[1].SetActive(true);
    }

    private void OnFinish(object arg)
    {
        GuildWarFinishResponse res = UnitySingleton<NetworkManager>.Instance.Parse<GuildWarFinishResponse>(arg);
        // Passing true includes inactive items, since an earlier result may have hidden some. With
        // 5 items and 3 souls, items 0 to 2 are filled and items 3 and 4 are hidden; souls past
        // the item count are dropped.
        GuildResWarResultSoulItem[] items = basePanel.view[0].GetComponentsInChildren<GuildResWarResultSoulItem>(true);
        for (int i = 0; i < items.Length; i++)
        {
            items[i].gameObject.SetActive(i < res.souls.Count);
            if (i < res.souls.Count)
            {
                items[i].InitView(res.souls[i]);
            }
        }
        basePanel.view[0].SetActive(true);
    }
}
