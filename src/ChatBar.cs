/*
 * Shows one chat message as a row. InitModel takes an object array whose first element is the chat
 * unit. It builds a coloured header from the message type and from whether the sender is the
 * logged-in role, then gives the message body the same NGUI colour tag. Clicking the private-chat
 * button broadcasts the sender role through Messenger, except for notifications and the player's
 * own messages.
 */
using UnityEngine;
using System;

public class ChatBar : DragItemPanel
{


	/// <summary>
	/// BtnClick reads this, so InitModel must have run before the button can be clicked.
	/// </summary>
	private com.torlebex.xxjn.proto.ChatUnit vo;

	public  GameObject SiLiaoBtn;
	public  UILabel txtName;
	public UILabel txtMsg;
	
	void Start()
	{
		UIEventListener.Get(SiLiaoBtn).onClick= BtnClick;
	}
	
	
	void BtnClick(GameObject goObj)
	{
		if(vo.type==com.torlebex.xxjn.proto.ChatType.CHAT_NOTIFICATION||(vo.fromRole.rid==GameMain.Instance.dataPool.acountInfo.rolerId))
			return;
		// Broadcasts the sender role under message id 2000202, where listeners registered
		// elsewhere under that id receive it.
		Messenger.Broadcast<com.torlebex.xxjn.proto.ChatRole>(2000202,  vo.fromRole);
	}
	
	public override void InitModel(object curargs)
	{
		object[] o=(object[])curargs;
		vo=o[0] as com.torlebex.xxjn.proto.ChatUnit;

		MyDateTime date=new MyDateTime( vo.tm);
		// Only the minute is zero-padded by hand, so 7:03 gives "[7:03]" and 14:30 gives
		// "[14:30]".
		string time=GameTools.GetArrStringToString(new string[]{"["+date.time.Hour+":"+(date.time.Minute>=10?""+date.time.Minute:"0"+date.time.Minute)+"]"});

		// Stays empty for any chat type not matched below, so the header keeps its previous text
		// and the body gets no colour prefix.
		string colorStr=string.Empty;
		if (vo.type==com.torlebex.xxjn.proto.ChatType.CHAT_WORLD) {
			if(vo.fromRole.rid==GameMain.Instance.dataPool.acountInfo.rolerId)
			{
				// In world and guild chat the player's own messages are white, and other senders
				// get a colour specific to the chat type.
				colorStr="[FFFFFF]";
				this.txtName.text=GameTools.GetArrStringToString(new string[]{colorStr,GameTools.GetErrCodeText(8049,new string[]{time})});
			}
			else
			{
				colorStr="[FF9600]";
				this.txtName.text=GameTools.GetArrStringToString(new string[]{colorStr,GameTools.GetErrCodeText(8050,new string[]{time,vo.fromRole.name.ToString()})});
			}
		}
		
		if(vo.type==com.torlebex.xxjn.proto.ChatType.CHAT_GUILD)
		{
			if(vo.fromRole.rid==GameMain.Instance.dataPool.acountInfo.rolerId)
			{
				colorStr="[FFFFFF]";
				this.txtName.text=GameTools.GetArrStringToString(new string[]{colorStr,GameTools.GetErrCodeText(8047,new string[]{time})});
			}
			else
			{
				colorStr="[00EE00]";
				this.txtName.text=GameTools.GetArrStringToString(new string[]{colorStr,GameTools.GetErrCodeText(8048,new string[]{time,vo.fromRole.name.ToString()})});
			}
		}
		else if(vo.type==com.torlebex.xxjn.proto.ChatType.CHAT_PRIVATE)
		{
			// Private chat uses one colour whichever way the message went.
			colorStr="[FF41DC]";
			if(vo.fromRole.rid==GameMain.Instance.dataPool.acountInfo.rolerId)
			{
				// When the player sent the private message, the header names the recipient instead
				// of the sender.
				this.txtName.text=GameTools.GetArrStringToString(new string[]{colorStr,GameTools.GetErrCodeText(8051,new string[]{time,vo.toRole.name.ToString()})});
			}
			else
			{
				this.txtName.text=GameTools.GetArrStringToString(new string[]{colorStr,GameTools.GetErrCodeText(8052,new string[]{time,vo.fromRole.name.ToString()})});
			}
		}
		else if(vo.type==com.torlebex.xxjn.proto.ChatType.CHAT_NOTIFICATION)
		{
			colorStr="[FFFF00]";
			DateTime serverTime=GameTools.GetDateTimeFromServerTime();
			time=GameTools.GetArrStringToString(new string[]{"["+serverTime.Hour+":"+(serverTime.Minute>=10?""+serverTime.Minute:"0"+serverTime.Minute)+"]"});
			this.txtName.text=GameTools.GetArrStringToString(new string[]{colorStr,GameTools.GetErrCodeText(8053), });	
		}

		// The colour tag chosen above is prefixed so the body matches the header, e.g.
		// "[FF9600]hello".
		this.txtMsg.text=colorStr+vo.message;
	}

}
