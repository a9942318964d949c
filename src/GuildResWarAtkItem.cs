/*
 * Row for one attacking role in a guild resource war. InitView marks the player's own row and
 * copies each attack soul into a DefenceSoul so the shared hero-grid prefab can show it. It then
 * spawns those grids and fills job icons for as many souls as there are icon slots. Clicking the
 * player's own row opens the hero chooser.
 */
using UnityEngine;
using System.Collections;
using com.torlebex.xxjn.proto;

public class GuildResWarAtkItem : DragItemPanel
{

	private AttackRole attackRole;
	public UISprite[] heroJobs;
	public UILabel roleNameLabel;
	public UIGrid heroFrameGrid;
	// Use this for initialization
	void Start ()
	{
		
	}
	
	public override void InitModel (object curargs)
	{
		this.attackRole = (com.torlebex.xxjn.proto.AttackRole)curargs;
		UIEventListener.Get (this.gameObject).onClick += Click;
		InitView();
	}
	
	public void Click(GameObject goObj)
	{

		if (attackRole.role_id == GameMain.Instance.dataPool.acountInfo.rolerId) {
			GameTools.OpenPanelID(PANEL_ID.Guild_Res_War_Choose_Hero_Panel);
		}
	}
	
	public void InitView()
	{
		if (attackRole.role_id == Singleton<DataPool>.Instance.acountInfo.rolerId) {
			this.transform.Find("tip").gameObject.SetActive(true);
			this.roleNameLabel.color = Color.green;
		}else{
			this.transform.Find("tip").gameObject.SetActive(false);
		}
		this.roleNameLabel.text = attackRole.role_name;
		string drapPath = UI.DragItem.prePath + "/" + UI.DragItem.GuildResWarHeroGrid;
		ArrayList arr = new ArrayList();
		// GuildResWarHeroGrid.InitModel casts its argument to DefenceSoul, hence the copy of each
		// attack soul.
		foreach(AttackSoul soul in attackRole.souls){
			DefenceSoul defSoul = new DefenceSoul();
			defSoul.role_id=soul.role_id;
			defSoul.pid=soul.pid;
			defSoul.sid=soul.sid;
			defSoul.level=soul.level;
			defSoul.quality=soul.quality;
			defSoul.battle_power=soul.battle_power;
			defSoul.end_time=-500000;
			arr.Add(defSoul);
		}
		GameMain.Instance.StartCoroutine (NGUITools.SpawnDragItems (heroFrameGrid,
		                                                            arr,
		                                                            drapPath,1));

		// Icon slots past the soul count are hidden, e.g. 3 souls and 5 icons show icons 0 to 2.
		for (int i = 0; i < heroJobs.Length; i ++) {
			if (i >= attackRole.souls.Count) {
				heroJobs[i].gameObject.SetActive (false);
			}else{
				ConfigHeroVo heroVo = GameMain.Instance.staticDataPool.configHeroPool.GetConfigHeroVo (attackRole.souls[i].sid);
				// The sprite name is the hero type's enum name followed by "1".
				heroJobs[i].transform.Find ("jobIcon").GetComponent<UISprite> ().spriteName = (com.lorlatra.battlemodule.BingZhongType)heroVo.type + "1";
				heroJobs[i].gameObject.SetActive (true);
			}
		}
	}
}
