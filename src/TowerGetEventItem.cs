/*
 * Popup offering a choice of tower events. InitModel takes the owning tower item and the list of
 * event ids, and InitView shows an icon and description per icon slot. A click passes the chosen
 * event id to the owner's request callback, if one is set, and then destroys the popup.
 */
using UnityEngine;
using System.Collections.Generic;

public class TowerGetEventItem : DragItemPanel
{
	public TowerItem owner;
	public List<int> curEventId;
	public Callback<int,int> curChoseIndexChangeSignal;
	public List<GameObject> btns;
	public List<UI2DSprite> icons;
	public selectManager mgr;
	public List<UILabel> descs;
	
	void Start()
	{
		btns.ForEach(t=>{
			UIEventListener.Get(t.gameObject).onClick+=BtnClick;
		});
	}


	
	public void BtnClick(GameObject btn)
	{
		if (owner.requestGetEventSignal!=null) {
			// Each button's name must parse as an index into curEventId, e.g. a button named "1"
			// picks the second event.
			owner.requestGetEventSignal(curEventId[int.Parse(btn.name)]);

		}
			Destroy(gameObject);

	}



	public override void InitModel (object curargs)
	{
		object[] o=(object[])curargs;
		owner=o[0] as TowerItem;
		curEventId=o[1] as List<int>;
		InitView();
	}
	
	void OnEnable()
	{
	}
	
	void OnDisable()
	{
	}


	public void InitView()
	{
		// Needs curEventId to have at least as many entries as icons, and descs to have at least
		// as many as well.
		for (int i=0; i<icons.Count; i++) {
			NGUITools.ShowTowerEventIcon(icons[i],curEventId[i]);
			CfgTowerEventVo vo=GameMain.Instance.staticDataPool.cfgTowerEventVoDataPool.configs.Find(t=>t.id==curEventId[i]);
			descs[i].text=vo.desc;
		}

	}



}
