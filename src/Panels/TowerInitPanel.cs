using System.Collections;
using com.torlebex.xxjn.proto;

/// <summary>
/// The tower: a TowerItem per floor of the server's answer; an event picked on a floor is asked for.
/// </summary>
public class TowerInitPanel : ItemListPanel
{
    public TowerInitPanel()
    {
        request = new GetTowerMainPacket();
        answer = Opcodes.Response_GetTowerMain;
        itemPath = UI.DragItem.BattleScene_TOWER_LevelPrefab;
    }

    protected override ArrayList Rows(object body)
    {
        ArrayList rows = new ArrayList();
        foreach (TowerNodeModel node in UnitySingleton<NetworkManager>.Instance.Parse<GetTowerMainResponse>(body).nodes)
        {
            rows.Add(new object[] { node });
        }
        return rows;
    }

    protected override void OnItem(DragItemPanel item)
    {
        ((TowerItem)item).requestGetEventSignal = OnPick;
    }

    private void OnPick(int eventId)
    {
        RecTowerEventPacket packet = new RecTowerEventPacket();
        packet.data.eventId = eventId;
        GameMain.Instance.Send(packet);
    }
}
