/*
 * roleId must be set before the panel is enabled, because OnEnable sends it in the request. The
 * response handler is registered through the base class's listener hooks; it parses the souls and
 * spawns one grid item per soul.
 */
using System.Collections;
using com.torlebex.xxjn.proto;

/// <summary>
/// A player's brief info: asks the server for it and shows its formation's heroes.
/// </summary>
public class FriendPanel_FriendInfoPanel : PanelUnit
{
    public long roleId;

    protected override void OnAddListener()
    {
        GameMain.Instance.evt.AddListener(Opcodes.RESPONSE_FRIEND_GET_ROLE_INFO, OnRoleInfo);
    }

    protected override void OnRemoveListener()
    {
        GameMain.Instance.evt.RemoveListener(Opcodes.RESPONSE_FRIEND_GET_ROLE_INFO, OnRoleInfo);
    }

    public override void OnEnable()
    {
        FriendGetRoleInfoPacket packet = new FriendGetRoleInfoPacket();
        packet.data.rolerId = roleId;
        GameMain.Instance.Send(packet);
    }

    void OnRoleInfo(object body)
    {
        ArrayList args = new ArrayList();
        foreach (SimpleSoulUnit unit in UnitySingleton<NetworkManager>.Instance.Parse<FriendRoleInfoResponse>(body).souls)
        {
            // Each item gets its own argument array holding only its unit.
            args.Add(new object[] { unit });
        }
        // The spawning runs as a coroutine on GameMain, not on this panel, into the first grid of
        // the base panel.
        GameMain.Instance.StartCoroutine(NGUITools.SpawnDragItems(basePanel.grid[0], args, UI.DragItem.ReadyFightScene_ZhuZhengSoulGrid, 1f));
    }
}
