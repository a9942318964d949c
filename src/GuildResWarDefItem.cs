/*
 * Row for a guild's defending souls in a resource war. InitModel takes the soul list, spawns one
 * hero grid per soul under the grid, and shows a job icon for each soul up to the number of icon
 * slots.
 */
using UnityEngine;
using System.Collections;
using com.torlebex.xxjn.proto;

public class GuildResWarDefItem : DragItemPanel
{

	public System.Collections.Generic.List<DefenceSoul> defSouls;
	public UISprite[] heroJobs;
	public UIGrid heroFrameGrid;
	// Use this for initialization
	void Start ()
	{
		
	}
	
	public override void InitModel (object curargs)
	{
		this.defSouls = (System.Collections.Generic.List<DefenceSoul>) curargs;
		InitView();
	}
	
	public void Click(GameObject goObj)
	{
	}
	
	public void InitView()
	{
		string drapPath = UI.DragItem.prePath + "/" + UI.DragItem.GuildResWarHeroGrid;
		// Copies the list into an ArrayList, the form SpawnDragItems is given here.
		ArrayList arr = new ArrayList ();
		foreach (DefenceSoul soul in this.defSouls) {
			arr.Add (soul);
		}
		GameMain.Instance.StartCoroutine (NGUITools.SpawnDragItems (heroFrameGrid, arr,
		                                                            drapPath,1));
		// Slots past the list's count are hidden, e.g. 2 souls leave every icon from index 2 on
		// switched off.
		for (int i = 0; i < heroJobs.Length; i ++) {
			if (i >= this.defSouls.Count) {
				heroJobs[i].gameObject.SetActive (false);
			}else{
				ConfigHeroVo heroVo = GameMain.Instance.staticDataPool.configHeroPool.GetConfigHeroVo (this.defSouls[i].sid);
				heroJobs[i].transform.Find ("jobIcon").GetComponent<UISprite> ().spriteName = (com.lorlatra.battlemodule.BingZhongType)heroVo.type + "1";
				heroJobs[i].gameObject.SetActive (true);
			}
		}
	}
}
