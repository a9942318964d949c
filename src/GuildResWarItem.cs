/*
 * Entry for one guild in the resource-war list. initView shows its emblem inside a level frame,
 * plus its crystal count, name and level. A click stores the guild as the guild model's current
 * selection and then opens the war info panel.
 */
using UnityEngine;
using com.torlebex.xxjn.proto;

public class GuildResWarItem : MonoBehaviour {

	public WarGuild guildResWarInfo;

	// Use this for initialization
	void Start () {
	
		 
		UIEventListener.Get (this.gameObject).onClick += BtnClick;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	
	public void initView(com.torlebex.xxjn.proto.WarGuild info){
		guildResWarInfo = info;
		// The emblem comes from the emblem config by the guild's icon id, and the frame from the
		// level-frame config by the guild's level.
		CfgUnionEmblemVo cfg = GameMain.Instance.staticDataPool.configUnionEmblemPool.GetStaticDataVo(guildResWarInfo.icon);
		CfgUnionLevelFrameVo cfgFream = GameMain.Instance.staticDataPool.configUnionLevelFramePool.GetStaticDataVoByLevel(guildResWarInfo.level);
		GameTools.ShowGuildEmblemIcon(this.transform.Find("ectypeIcon").GetComponent<UI2DSprite>(), cfg.icon.ToString());
		GameTools.ShowGuildEmblemIcon(this.transform.Find("ectypeIcon/Sprite").GetComponent<UI2DSprite>(), cfgFream.icon);
		this.transform.Find("num1").GetComponent<UILabel>().text = guildResWarInfo.crystal.ToString();
		this.transform.Find("name1").GetComponent<UILabel>().text = guildResWarInfo.name;
		this.transform.Find("level").GetComponent<UILabel>().text = guildResWarInfo.level.ToString();
	}
	
	public void BtnClick(GameObject obj){
		GameMain.Instance.dataPool.mGuildManager.mGuildModel.curSelectmodel = guildResWarInfo;
		GameTools.OpenPanelID (PANEL_ID.Guild_Res_War_Info_Panel);
	}
}
