/*
 * Shows one resource-defence slot. initView fills it from a defending soul, or clears it when
 * there is none, and starts a countdown to the soul's end time. The countdown's callback endTime
 * marks the slot finished. The button then claims the reward, asks before withdrawing a soul whose
 * time is still running, or opens the hero chooser when the guild model has no soul in the slot.
 */
using UnityEngine;

public class GuildResDefMyHero : MonoBehaviour {

	public UILabel timeLabel;
	public UILabel rewardNumLabel;
	public UILabel nameLabel;
	public UILabel expLabel;
	public UILabel BtnNameLab;
	public TimeWarch timeWarch;
	public GuildResWarHeroGrid heroGrid;
	public GameObject dispatchBtn;
	/// <summary>
	/// Slot key into GuildModel.resDefSoulDic, which BtnClick also writes to resDefIndex.
	/// </summary>
	public int _index;
	/// <summary>
	/// Set when the end time has passed, either at initView or when the countdown calls endTime;
	/// BtnClick uses it to choose between claiming and withdrawing.
	/// </summary>
	public bool isFinish=false;
	// Use this for initialization
	void Start () {
		UIEventListener.Get (dispatchBtn).onClick += BtnClick;
	}

	void OnDestroy()
	{
		this.heroGrid.goHeroIcon.sprite2D = null;
		this.heroGrid.qualityIcon.sprite2D = null;
	}

	public void initView(int index,com.torlebex.xxjn.proto.DefenceSoul soul)
	{
		this._index=index;
		// All hero widgets are switched on first, and the empty-slot branch hides them again, so a
		// reused slot never stays hidden.
		this.heroGrid.goHeroIcon.gameObject.SetActive (true);
		this.heroGrid.goHeroLevel.gameObject.SetActive (true);
		this.heroGrid.goHeroStar.gameObject.SetActive (true);
		this.heroGrid.goHeroPower.gameObject.SetActive (true);
		this.isFinish = false;
		if (soul==null) {
			this.timeWarch.stop ();
			this.timeLabel.text="";
			this.rewardNumLabel.text="";
			this.nameLabel.text="";
			this.expLabel.text="";
			this.heroGrid.goHeroIcon.gameObject.SetActive(false);
			GameTools.ShowQualityIcon(this.heroGrid.qualityIcon,5);
			this.heroGrid.goHeroLevel.gameObject.SetActive(false);
			this.heroGrid.goHeroStar.gameObject.SetActive(false);
			this.heroGrid.goHeroPower.gameObject.SetActive(false);
			this.BtnNameLab.text=GameTools.GetErrCodeText(2161);
		}else{
			// Remaining time is end time minus server time: an end of 1000 at server time 940
			// counts down 60, while 1000 at 1000 counts as finished.
			if(soul.end_time-GameTools.GetServerTimeToCliend()>0){
				this.timeWarch.SetIntervalTime(soul.end_time-GameTools.GetServerTimeToCliend(),endTime);
				this.BtnNameLab.text=GameTools.GetErrCodeText(2162);
			}else{
				// A reused slot's earlier countdown stops.
				this.timeWarch.stop ();
				this.timeLabel.text="";
				this.BtnNameLab.text=GameTools.GetErrCodeText(2163);
				this.isFinish=true;
			}
			this.rewardNumLabel.text=soul.reward_gold.ToString();
			ConfigHeroVo heroVo=GameMain.Instance.staticDataPool.configHeroPool.GetConfigHeroVo(soul.sid);
			this.nameLabel.text=heroVo.name;
			this.expLabel.text=soul.reward_exp.ToString();
			GameTools.ShowSoulQIcon(this.heroGrid.goHeroIcon,soul.sid);
			GameTools.ShowQualityIcon(this.heroGrid.qualityIcon,heroVo.quality);
			this.heroGrid.goHeroLevel.text=soul.level.ToString();
			this.heroGrid.goHeroPower.gameObject.SetActive(false);
			NGUITools.ShowSoulStar(this.heroGrid.goHeroStar,soul.sid,soul.quality);
		}
	}



	public void endTime(){
		this.isFinish=true;
		this.timeWarch.transform.GetComponent<UILabel> ().text = "00:00:00";
		this.BtnNameLab.text=GameTools.GetErrCodeText(2163);
	}

	public void BtnClick(GameObject obj){
		Singleton<GuildModel>.Instance.resDefIndex = this._index;
		// The slot counts as occupied only with a model entry whose pid is positive; otherwise the
		// hero chooser opens.
		if (Singleton<GuildModel>.Instance.resDefSoulDic.ContainsKey (_index) && Singleton<GuildModel>.Instance.resDefSoulDic[_index].pid > 0) {
			if (isFinish) {
				Core.GGameMsgProcess.GetInstance().SendGetDefenceRewardMessage(Singleton<GuildModel>.Instance.resDefSoulDic[_index].pid);

			}else{
				Singleton<SceneMgr>.Instance.CreateConfirmPanel(GameTools.GetErrCodeText(2182),(o)=>{
					Core.GGameMsgProcess.GetInstance().SendRemoveDefenceSoulMessage(Singleton<GuildModel>.Instance.resDefSoulDic[_index].pid);
				});
			}
		}else{
			GuildResDefPanel panel = Singleton<SceneMgr>.Instance.current.panels[PANEL_ID.Guild_Res_Def_Panel] as GuildResDefPanel;
			if (panel.isVisable) {
				panel.renderer.sortingOrder=0;
			}
			GameTools.OpenPanelID (PANEL_ID.Guild_ResDef_Choose_Hero_Panel);
		}
	}
}
