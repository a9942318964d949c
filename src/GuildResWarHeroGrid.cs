/*
 * Grid cell for one soul in the resource-war lists. InitModel takes a DefenceSoul, and InitView
 * shows its portrait, its quality frame from the hero config, its level, its battle power and its
 * stars.
 */
using UnityEngine;

public class GuildResWarHeroGrid : DragItemPanel
{
	
	public com.torlebex.xxjn.proto.DefenceSoul defSoul;
	
	public UI2DSprite goHeroIcon;
	public UI2DSprite qualityIcon;
	public starManager goHeroStar;
	public UILabel goHeroLevel;
	public UILabel goHeroPower;
	
	// Use this for initialization
	void Start ()
	{
		
	}
	
	public override void InitModel (object curargs)
	{
		defSoul=(com.torlebex.xxjn.proto.DefenceSoul) curargs;
		InitView();
	}
	
	public void InitView()
	{
		GameTools.ShowSoulQIcon(this.goHeroIcon, defSoul.sid);
		// The frame's quality comes from the static hero config by sid, while the soul's own
		// quality field feeds only the stars.
		ConfigHeroVo heroVo=GameMain.Instance.staticDataPool.configHeroPool.GetConfigHeroVo(defSoul.sid);
		GameTools.ShowQualityIcon(this.qualityIcon, heroVo.quality);
		this.goHeroLevel.text=defSoul.level.ToString();
		this.goHeroPower.text=defSoul.battle_power.ToString();
		NGUITools.ShowSoulStar(goHeroStar,defSoul.sid,defSoul.quality);
	}
}
