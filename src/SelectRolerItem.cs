/*
 * One role entry in the role list: InitModel unpacks the object[] from Login.ShowSelectRole and
 * shows the role and server names. A click sends a RoleInfoPacket with that role's id.
 */
using UnityEngine;
using com.torlebex.xxjn.proto;


public class SelectRolerItem : DragItemPanel
{
    public UILabel labName;
    public UILabel labServerName;

    private RoleUnit roleUnit;

    public override void InitModel(object curargs)
    {
        object[] args = (object[])curargs;
        roleUnit = (RoleUnit)(args[0]);

        UIEventListener.Get(this.gameObject).onClick = BtnOnClick;

        labName.text = roleUnit.role_name;
        labServerName.text = roleUnit.server_name;
    }

    void BtnOnClick(GameObject go)
    {
        JNDebugger.Debugger.Log("role info request");
        RoleInfoPacket packet = new RoleInfoPacket();

        packet.data.rolerId = roleUnit.role_id;

        GameMain.Instance.Send(packet);
    }
}
