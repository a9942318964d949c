/*
 * List entry for a guild emblem config. InitModel stores the config and redraws the name, the icon
 * and either a lock marker or an in-use marker. A locked entry shows a tip when clicked.
 * Otherwise, a click while the emblem panel is hidden and the create-guild panel is visible hands
 * this emblem's id to the create panel.
 */
using UnityEngine;

public class EmblemListItrm : DragItemPanel
{
	public CfgUnionEmblemVo model;

	public UILabel nameLab;
	public UILabel conditionLab;
	public UISprite usingSpr;
	public UISprite lockSpr;
	public UI2DSprite icon;


	/// <summary>
	/// Starts true, and both InitView and Click branch on it.
	/// </summary>
	private bool isLock=true;
	// Use this for initialization
	void Start ()
	{
		UIEventListener.Get(this.gameObject).onClick+=Click;
	}

	public override void InitModel (object curargs)
	{
		model=(CfgUnionEmblemVo)curargs;
		InitView();
	}

	public void Click(GameObject goObj)
	{
		if (isLock) {
			Singleton<SceneMgr>.Instance.CreateTip (GameTools.GetErrCodeText (2003));
		} else {
			GuildEmblemPanel panel = Singleton<SceneMgr>.Instance.current.panels [PANEL_ID.Guild_Emblem_Panel] as GuildEmblemPanel;
			if (!panel.isVisable) {
				CreateGuildPanel createPanel = Singleton<SceneMgr>.Instance.current.panels [PANEL_ID.Guild_Create_Panel]as CreateGuildPanel;
				if (createPanel.isVisable) {
					createPanel.emblemId=model.id;
				}
			}
		}
	}


	public void InitView()
	{
		nameLab.text = model.name;
		GameTools.ShowGuildEmblemIcon (icon, model.icon.ToString ());
		// Both markers are hidden first, so a reused entry never keeps the marker of its previous
		// emblem.
		lockSpr.gameObject.SetActive (false);
		usingSpr.gameObject.SetActive (false);
		if (isLock) {
			lockSpr.gameObject.SetActive(true);
		} else {
			// In-use means the emblem id matches the player's own guild emblem.
			if (GameMain.Instance.dataPool.mGuildManager.mGuildModel.mineGuildInfo.emblem_id==model.id) {
				usingSpr.gameObject.SetActive(true);
			}
		}
	}
}
