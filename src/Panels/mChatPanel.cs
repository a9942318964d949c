/*
 * The constructor gives ItemListPanel the chat cache request, its answer opcode and the chat row
 * prefab. Rows turns each cached ChatUnit into a row holding a one-element object array. A
 * Messenger event carrying a ChatRole writes that role's name into label[0].
 */
using System.Collections;
using UnityEngine;
using com.torlebex.xxjn.proto;

/// <summary>
/// The chat lines (ChatBar items); a line's sender picked for a private chat shows in label[0].
/// </summary>
public class mChatPanel : ItemListPanel
{
    public mChatPanel()
    {
        request = new GetChatCachePacket();
        answer = Opcodes.RESPONSE_CHATCACHE;
        itemPath = UI.DragItem.chatItem;
    }

    public override void InitWidget()
    {
        // The handler is assigned with = rather than +=, so it replaces any earlier click handler
        // on the button.
        UIEventListener.Get(basePanel.btns[0]).onClick = delegate(GameObject go) { GameTools.ClosePanelIDManage(panelId); };
    }

    protected override void OnAddListener()
    {
        // Calling the base first keeps whatever ItemListPanel registers.
        base.OnAddListener();
        Messenger.AddListener<ChatRole>(2000202, OnPrivateChat);
    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        Messenger.RemoveListener<ChatRole>(2000202, OnPrivateChat);
    }

    protected override ArrayList Rows(object body)
    {
        ArrayList rows = new ArrayList();
        foreach (ChatUnit chat in UnitySingleton<NetworkManager>.Instance.Parse<ChatCacheResponse>(body).chats)
        {
            rows.Add(new object[] { chat });
        }
        return rows;
    }

    private void OnPrivateChat(ChatRole role)
    {
        basePanel.label[0].text = role.name;
    }
}
