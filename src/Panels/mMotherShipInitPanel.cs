/*
 * Every show spawns a ShipGrid for each ship in the config table, and OnItem sets each grid's
 * click to OnShip. OnShip looks the ship up among the player's ships. An owned ship is handed to
 * the ship panel through its open callback; otherwise the ship id is stored in ShipModel and a
 * CreateShipPacket is sent. OnCreateShip appends the answer's ship to ShipMgr's list.
 */
using System.Collections;
using com.torlebex.xxjn.proto;
using UnityEngine;

/// <summary>
/// The hangar: a ShipGrid per ship of the table. An owned ship opens its panel; another is built,
/// and the build answer adds it to the player's ships. Its button closes it.
/// </summary>
public class mMotherShipInitPanel : PanelUnit
{
    public override void InitWidget()
    {
        UIEventListener.Get(basePanel.btns[0]).onClick = delegate { Hide(); };
    }

    public override void OnEnable()
    {
        ArrayList args = new ArrayList();
        foreach (CfgShipVo vo in GameMain.Instance.staticDataPool.configShipPool)
        {
            args.Add(new object[] { vo.id });
        }
        basePanel.StartCoroutine(NGUITools.SpawnDragItems(basePanel.grid[0], args, UI.DragItem.ShipGrid, 1f, OnItem));
    }

    protected override void OnAddListener()
    {
        GameMain.Instance.evt.AddListener(Opcodes.RESPONSE_CREATESHIP, OnCreateShip);
    }

    protected override void OnRemoveListener()
    {
        GameMain.Instance.evt.RemoveListener(Opcodes.RESPONSE_CREATESHIP, OnCreateShip);
    }

    private void OnItem(DragItemPanel item)
    {
        // The handler is set with =, so each grid keeps one click handler however often OnItem
        // runs for it.
        UIEventListener.Get(item.gameObject).onClick = OnShip;
    }

    private void OnShip(GameObject go)
    {
        int shipId = go.GetComponent<ShipGrid>().shipId;
        Ship ship = Singleton<ShipMgr>.Instance.GetByShipId(shipId);
        if (ship != null)
        {
            GameTools.ClosePanelID(PANEL_ID.MainScene_mCurMotherShipPanel);
            GameTools.OpenPanelID(PANEL_ID.MainScene_mCurMotherShipPanel, delegate(PanelUnit panel) { ((mCurMotherShipPanel)panel).ship = ship; });
        }
        else
        {
            // The picked id is kept in ShipModel while the build request is out.
            Singleton<ShipModel>.Instance.zhuangPei_shipId = shipId;
            CreateShipPacket packet = new CreateShipPacket();
            packet.data.shipId = shipId;
            GameMain.Instance.Send(packet);
        }
    }

    private void OnCreateShip(object body)
    {
        Singleton<ShipMgr>.Instance.ships.Add(UnitySingleton<NetworkManager>.Instance.Parse<CreateShipResponse>(body).ship);
    }
}
