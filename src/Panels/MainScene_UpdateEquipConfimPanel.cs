/*
 * The opener sets res and itemdbId before the panel shows. OnEnable reads the item from the item
 * pool and fills three labels. The button closes the panel, then refreshes the hero detail panel
 * if it is visible.
 */
using com.torlebex.xxjn.proto;
using UnityEngine;

/// <summary>
/// The upgrade's result: the item, its new level and the levels gained.
/// </summary>
public class MainScene_UpdateEquipConfimPanel : PanelUnit
{
    public UpEquipLvResponse res;
    public long itemdbId;

    public override void InitWidget()
    {
        UIEventListener.Get(basePanel.btns[0]).onClick += delegate(GameObject go)
        {
            GameTools.ClosePanelIDManage(panelId);
            MainScene_HeroDetailPanel detail = sceneObj.panels[PANEL_ID.MainScene_HeroDetailPanel] as MainScene_HeroDetailPanel;
            if (detail.isVisable)
            {
                detail.resp_upEquipLv();
            }
        };
    }

    public override void OnEnable()
    {
        CacheItem item = GameMain.Instance.dataPool.itemsDic[itemdbId];
        GameTools.showEquipName(basePanel.label[0], item.itemId);
        // An item at level 12 shows as lv.12.
        basePanel.label[1].text = "lv." + item.level;
        basePanel.label[2].text = GameTools.GetErrCodeText(501, res.addLv.ToString());
    }
}
