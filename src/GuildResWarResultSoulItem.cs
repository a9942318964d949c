/*
 * Shows one soul's result after a resource war. Portrait, quality, level and stars come from the
 * player's cached hero with the same pid, and the exp label comes from the reward.
 */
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
		CacheSoul cacheSoul = GameMain.Instance.dataPool.herosDic.ContainsKey (soul.pid) ? 
			GameMain.Instance.dataPool.herosDic[soul.pid] : null;
		// A pid missing from the hero cache leaves every widget as it was.
		if (cacheSoul == null) {
			return;
		}

		GameTools.ShowSoulQIcon(this.goHeroIcon, cacheSoul.soulId);
		GameTools.ShowQualityIcon(this.qualityIcon, cacheSoul.quality);
		this.goHeroLevel.text = cacheSoul.level.ToString();
		this.goHeroExp.text = soul.exp.ToString();
		NGUITools.ShowSoulStar (goHeroStar, cacheSoul.soulId, cacheSoul.quality);
	}
}
