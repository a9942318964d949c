using System.Collections;
using UnityEngine;
using com.torlebex.xxjn.proto;

/// <summary>
/// The hero choice for the empty defence slot GuildModel.resDefIndex, on the hero list's layout:
/// picking a hero sends it to guard that slot.
/// </summary>
public class GuildResDefChooseHero : PanelUnit
{
    public override void OnEnable()
    {
        ArrayList args = new ArrayList();
        foreach (CacheSoul soul in GameMain.Instance.dataPool.herosDic.Values)
        {
            args.Add(new SoulModel(GameMain.Instance.staticDataPool.configHeroPool.GetConfigHeroVo(soul.soulId), soul, SoulModel.State.has, SoulListType.NORMAL));
        }
        GameMain.Instance.StartCoroutine(NGUITools.SpawnDragItems(basePanel.grid[0], args, UI.DragItem.EndScene_mSoulGird, 1f, OnSpawn));
    }

    void OnSpawn(DragItemPanel item)
    {
        SoulModel m = ((HalfBodySoulGrid)item).soulModel;
        item.name = m.heroVo.name;
        UIEventListener.Get(item.gameObject).onClick += delegate(GameObject go)
        {
            DefenceSoulRequest req = new DefenceSoulRequest();
            req.pid = m.cacheSoul.id;
            req.index = Singleton<GuildModel>.Instance.resDefIndex;
            UnitySingleton<NetworkManager>.Instance.Send(Opcodes.REQUEST_GUILD_ADD_DEF_SOUL, req);
            Hide();
        };
    }
}
