/*
 * One tower node on the tower map. InitView loads the icon layout config, shows the opponent's
 * avatar and frame, and sets the tower, box and event widgets from the node's state. Clicking the
 * event marker hides it and spawns a TowerGetEventItem under the current scene, passing this item
 * and a copy of the node's event ids. The popup's choice comes back through requestGetEventSignal.
 */
using UnityEngine;
using System.Linq;

public class TowerItem : DragItemPanel
{
	public TowerNodeModel towerNodeModel;
	public GameObject eventState;
	/// <summary>
	/// Assigned by other code; the event popup calls it with the chosen event id and skips the call
	/// when it is null.
	/// </summary>
	public Callback<int> requestGetEventSignal;
	public override void InitModel (object curargs)
	{
		object[] o=curargs as object[];
		this.towerNodeModel=o[0] as TowerNodeModel;
		InitView ();
	}


	void Start(){

		UIEventListener.Get(eventState).onClick += GetEvent;
	}


	public void GetEvent(GameObject btn)
	{
	
		eventState.gameObject.SetActive (false);



		string path=UI.DragItem.prePath+"/"+UI.DragItem.BattleScene_TOWER_GetEventPanel;
		GameObject go=GameTools.AddChild(Singleton<SceneMgr>.Instance.current.transform.gameObject,path);

		TowerGetEventItem item=go.GetComponent<TowerGetEventItem>();
		item.InitModel(new object[]{this, towerNodeModel.eventId.ToList()});

	}
	public void InitView()
	{
		string iconConfigPath=UI.systemPanelPath+"/DragItem/BattleScene/tower";
		TowerIconConfig towerIconConfig=GameTools.LoadAsset<TowerIconConfig>(iconConfigPath);
		// Layout entry for this node's id, whose positions place the tower, box and event icons
		// below.
		TowerIconConfig.LevelIconConfig lic= towerIconConfig.towers.Find(t=>t.towerId==towerNodeModel.id);

		GameTools.ShowSoulQIcon(transform.Find("TowerState/icon").GetComponent<UI2DSprite>(), towerNodeModel.arenaUnit.avatarId);
	  	GameTools.ShowHeadFrame(transform.Find("TowerState/kuang").GetComponent<UI2DSprite>(),towerNodeModel.arenaUnit.headframe);



		Transform tower = transform.Find ("TowerState");
		GameObject passSgin = tower.Find ("passSign").gameObject;
		passSgin.SetActive (false);


		// Relies on the enum's order: states up to isLock draw black, later states draw white, and
		// states after isUnlock_NoPass also show the pass sign.
		if (towerNodeModel.curState <= TowerNodeModel.CurState.isLock) {
			tower.GetComponentsInChildren<UIWidget> ().ToList ().ForEach (t => {
				t.color = Color.black;
			});
		} else {
			tower.GetComponentsInChildren<UIWidget> ().ToList ().ForEach (t => {
				t.color = Color.white;
			});

			if (towerNodeModel.curState>TowerNodeModel.CurState.isUnlock_NoPass)
			{
				passSgin.SetActive (true);
			}
		}

		// The tower can be clicked only while unlocked and not yet passed.
		transform.Find("TowerState").collider.enabled=towerNodeModel.curState==TowerNodeModel.CurState.isUnlock_NoPass;
		transform.Find ("TowerState").localPosition = lic.iconPos;



		// 这个是宝箱显示的
		transform.Find ("BoxState").GetComponent<UISprite>().spriteName =(int)towerNodeModel.curState>3? "open":(towerNodeModel.curState==TowerNodeModel.CurState.isUnlock_Pass_NoOpenBox? "open4":"unopen");
		// The box can be clicked only in the passed-but-unopened state, which the sprite above
		// shows as "open4".
		transform.Find("BoxState").collider.enabled=towerNodeModel.curState ==TowerNodeModel.CurState.isUnlock_Pass_NoOpenBox;
		transform.Find ("BoxState").localPosition =lic.boxIconPos;

		// The event marker shows only once the box is open and the node has an event.
		eventState.gameObject.SetActive (towerNodeModel.curState==TowerNodeModel.CurState.isUnlock_Pass_OpenBox_HasEvent);
		eventState.transform.localPosition = lic.eventIconPos;

	}
}
