/*
 * Member list built on ItemListPanel: the constructor sets the request, its response opcode and
 * the row item, Rows parses the members, and OnItem wires up each row. Closing this panel also
 * closes the member info and operate panels.
 */
using System.Collections;
using UnityEngine;
using com.torlebex.xxjn.proto;

public class GuildMemberPanel : ItemListPanel
{
    public GuildMemberPanel()
    {
        request = new GuildMemberListPacket();
        answer = Opcodes.RESPONSE_GUILD_MEMBER_LIST;
        itemPath = UI.DragItem.memberListItem;
    }

    protected override ArrayList Rows(object body)
    {
        return new ArrayList(UnitySingleton<NetworkManager>.Instance.Parse<GuildMemberListResponse>(body).members);
    }

    public override void OnDisable()
    {
        GameTools.ClosePanelID(PANEL_ID.Guild_Member_Info_Panel);
        GameTools.ClosePanelID(PANEL_ID.Guild_Member_Operate_panel);
    }

    /// <summary>
    /// A row's click shows the member's details; its operate button (after the row's own handler
    /// opened the operate panel) points that panel's buttons at the row.
    /// </summary>
    protected override void OnItem(DragItemPanel item)
    {
        MemberListItem row = (MemberListItem)item;
        UIEventListener.Get(row.gameObject).onClick += row.Click;
        // row is captured once per call, so each operate button acts on its own row.
        UIEventListener.Get(row.caozuoBtn.gameObject).onClick += delegate(GameObject go) { Operate(row); };
    }

    private void Operate(MemberListItem row)
    {
        PanelUnit ops = sceneObj.panels[PANEL_ID.Guild_Member_Operate_panel];
        // The operate panel's button at index i gets the send at index i.
        Callback<object>[] sends = { row.SendUpJobMessage, row.SendDownJobMessage, row.SendExitMessage };
        for (int i = 0; i < sends.Length; i++)
        {
            // send is copied into a local inside the loop so each closure keeps its own method;
            // capturing i instead would leave every button with i equal to 3 once the loop ends.
            Callback<object> send = sends[i];
            // Assigned with = rather than +=, so each Operate call replaces the previous row's
            // handlers; the panel hides before the message is sent.
            UIEventListener.Get(ops.basePanel.btns[i]).onClick = delegate(GameObject go) { ops.Hide(); send(null); };
        }
    }
}
