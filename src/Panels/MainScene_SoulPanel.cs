/*
 * Every show rebuilds one SoulModel per owned hero and spawns a grid item for each. OnSpawn names
 * each item after its hero and makes a click store a HeroDetailModel and open the hero detail
 * panel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The owned heroes; picking one opens its detail.
/// </summary>
public class MainScene_SoulPanel : PanelUnit
{
    public List<SoulModel> listHasHero = new List<SoulModel>();

    public override void OnEnable()
    {
        // The list is cleared first so heroes from the previous show do not pile up.
        listHasHero.Clear();
        ArrayList args = new ArrayList();
        foreach (CacheSoul soul in GameMain.Instance.dataPool.herosDic.Values)
        {
            SoulModel m = new SoulModel(GameMain.Instance.staticDataPool.configHeroPool.GetConfigHeroVo(soul.soulId), soul, SoulModel.State.has, SoulListType.NORMAL);
            listHasHero.Add(m);
            args.Add(m);
        }
        GameMain.Instance.StartCoroutine(NGUITools.SpawnDragItems(basePanel.grid[0], args, UI.DragItem.EndScene_mSoulGird, 1f, OnSpawn));
    }

    void OnSpawn(DragItemPanel item)
    {
        SoulModel m = ((HalfBodySoulGrid)item).soulModel;
        item.name = m.heroVo.name;
        UIEventListener.Get(item.gameObject).onClick += delegate(GameObject go)
        {
            // EquipInfoView reads this same map entry, so it must be set before the detail panel
            // opens.
            AppFacade.Instance.m_modelMap["HeroDetailModel"] = new HeroDetailModel(m.cacheSoul);
            GameTools.OpenPanelIDManage(PANEL_ID.MainScene_HeroDetailPanel);
        };
    }
}
