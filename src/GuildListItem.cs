/*
 * Row in a guild list. InitModel stores a guild summary, wires the apply and join buttons and
 * calls InitView. InitView fills the labels and shows one button or message according to the
 * guild's state value. Clicks are told apart by GameObject name, and both buttons send an apply
 * message carrying the guild id.
 */
using UnityEngine;
using CyraNia.Component;
using Core.GuildOpr;
public class guildVo{

	public 	com.torlebex.xxjn.proto.SimpleUnionUnit unit;
}

public class GuildListItem : DragItemPanel
{

	public com.torlebex.xxjn.proto.SimpleUnionUnit model;

	public UILabel guildNameLab;
	public UILabel ateventNameLab;
	public UILabel levelLab;
	public UILabel personNumLab;
	public UILabel zhanliLab;
	public UILabel showLab;


	public UIButton applyBtn;
	public UIButton alreadyApplyBtn;
	public UIButton joinBtn;
	

	// Use this for initialization
	void Start ()
	{

	}

	/// <summary>
	/// The click handlers are assigned here, so each call to InitModel on the same item replaces
	/// them rather than adding them again.
	/// </summary>
	public override void InitModel (object curargs)
	{
		model=(com.torlebex.xxjn.proto.SimpleUnionUnit)curargs;
		UIEventListener.Get(applyBtn.gameObject).onClick=BtnClick;
		UIEventListener.Get(joinBtn.gameObject).onClick=BtnClick;
		InitView();
	}

	protected  void BtnClick(GameObject goObj)
	{
		// Dispatches on the clicked object's name, so the two buttons must be named "shenqing" and
		// "join"; any other name does nothing.
		string btnName=goObj.name;
		switch (btnName) {
		case "shenqing":
				// A full guild, e.g. 30 of 30 members, shows tip 7001 instead of sending, while 29
				// of 30 sends with 0 as the third argument.
				if (model.member_num<model.member_maxNum) {
				Core.GGameMsgProcess.GetInstance ().SendApplyMessage (model.id, true, 0);
			} else {
				Singleton<SceneMgr>.Instance.CreateTip (GameTools.GetErrCodeText (7001));
			}
			break;
		case "join":
			// Joining skips the member check and passes the guild's message_id as the third
			// argument.
			Core.GGameMsgProcess.GetInstance().SendApplyMessage(model.id,true,model.message_id);
			break;
		default:
			break;
		}

	}

	public void InitView()
	{
		guildNameLab.text = model.name.ToString ();
		levelLab.text = model.level.ToString ();
		personNumLab.text = model.member_num.ToString ();
		zhanliLab.text = model.battle_power.ToString ();
		// Shows members as "current/max", e.g. "12/30".
		personNumLab.text = GameTools.GetArrStringToString (model.member_num.ToString (),"/",model.member_maxNum.ToString ());
		ateventNameLab.text = model.owner_name;
		// State 1 shows the apply button, 2 the already-applied button, 3 a level-limit message
		// and 4 the join button; 5 and other values change nothing.
		switch (model.state) {
			case 1:
				applyBtn.gameObject.SetActive(true);
				alreadyApplyBtn.gameObject.SetActive(false);
				showLab.gameObject.SetActive(false);
				joinBtn.gameObject.SetActive(false);
				break;
		case 2:
				applyBtn.gameObject.SetActive(false);
				alreadyApplyBtn.gameObject.SetActive(true);
				showLab.gameObject.SetActive(false);
				joinBtn.gameObject.SetActive(false);
				break;
			case 3:
				applyBtn.gameObject.SetActive(false);
				alreadyApplyBtn.gameObject.SetActive(false);
				showLab.text=GameTools.GetErrCodeText(8120,new string[]{model.limit_level.ToString()});
				showLab.gameObject.SetActive(true);
				joinBtn.gameObject.SetActive(false);
				break;
			case 4:
				applyBtn.gameObject.SetActive(false);
				alreadyApplyBtn.gameObject.SetActive(false);
				showLab.text="";
				joinBtn.gameObject.SetActive(true);
				break;
			case 5:
			default:
				break;
		}
	}
}
