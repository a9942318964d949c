using UnityEngine;
using com.torlebex.xxjn.proto;

public class GuildResWarResultSoulItem : MonoBehaviour {
	public RewardSoul soul;
	public UI2DSprite goHeroIcon;
	public UI2DSprite qualityIcon;
	public starManager goHeroStar;
	public UILabel goHeroLevel;
	public UILabel goHeroExp;

	public void InitView(RewardSoul soul){
		// Heroes not found in the local hero cache are skipped, and the slot keeps whatever it
		// showed before.
		CacheSoul ssoul = GameMain.Instance.dataPool.herosDic.ContainsKey (soul.pid) ? 
			GameMain.Instance.dataPool.herosDic[soul.pid] : null;
		if (ssoul == null) {
			return;
		}

		GameTools.ShowSoulQIcon(this.goHeroIcon, ssoul.soulId);
		GameTools.ShowQualityIcon(this.qualityIcon, ssoul.quality);
		this.goHeroLevel.text = ssoul.level.ToString();
		// Shows the experience gained from the reward, not the hero's total.
		this.goHeroExp.text = soul.exp.ToString();
		NGUITools.ShowSoulStar (goHeroStar, ssoul.soulId, ssoul.quality);
	}
}
