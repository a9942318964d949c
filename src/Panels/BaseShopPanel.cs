using System.Collections;
using com.torlebex.xxjn.proto;
using Data;
using UnityEngine;

/// <summary>
/// A shop: on show it asks the server for its store list and spawns one cell (itemPath) per entry
/// in grid[0], named "Item" + pos; btns[0] closes it, and the shop group it may be a tab of.
/// </summary>
public class BaseShopPanel : ItemListPanel
{
    public BaseShopPanel(int getOpcode, int answerOpcode, string itemPath)
    {
        request = new Packet<EmptyRequest>(getOpcode);
        answer = answerOpcode;
        this.itemPath = itemPath;
    }

    public override void InitWidget()
    {
        UIEventListener.Get(basePanel.btns[0]).onClick += OnCloseClick;
    }

    protected override ArrayList Rows(object body)
    {
        GetStoreResponse res = UnitySingleton<NetworkManager>.Instance.Parse<GetStoreResponse>(body);
        ArrayList args = new ArrayList();
        foreach (StoreUnit unit in res.store)
        {
            StoreVo vo = new StoreVo();
            vo.index = unit.pos;
            vo.itemVo = GameMain.Instance.staticDataPool.configItemPool.GetConfigItemVo(unit.itemId);
            vo.price = unit.price;
            vo.moneyType = (MoneyType)unit.moneyType;
            vo.perNum = unit.num;
            vo.leftNum = unit.leftNum;
            vo.unLockVipLevel = unit.vipLv;
            vo.isHalfPrice = unit.isHalf;
            args.Add(new object[] { vo });
        }
        return args;
    }

    protected override void OnItem(DragItemPanel item)
    {
        item.name = "Item" + ((BaseShopItem)item).storeVo.index;
    }

    private void OnCloseClick(GameObject btn)
    {
        GameTools.ClosePanelIDManage(PANEL_ID.MainScene_ShopPanel);
        GameTools.ClosePanelIDManage(panelId);
    }
}
