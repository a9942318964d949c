/*
 * Shows a black-market entry with its currency icon, half-price marker and VIP lock text, and on
 * click checks the role's gold or diamond against the effective price: short funds open a top-up
 * confirm panel, otherwise a purchase request is sent.
 */
using UnityEngine;
using Audio;
using NotiCenter;
using Data;
using JNDebugger;
using RedDot;

public class BlackShopItem : BaseShopItem
{
    public UI2DSprite moneyIcon;
    public override void ShowView()
    {
        base.ShowView();

        GameTools.ShowMoneyIcon(moneyIcon, storeVo.moneyType);
        transform.Find("Sprite").gameObject.SetActive(storeVo.isHalfPrice);



        if (GameMain.Instance.dataPool.roleInfo.vipLv >= storeVo.unLockVipLevel)
        {
            transform.Find("SpriteVip").gameObject.SetActive(false);
        }
        else
        {
            transform.Find("SpriteVip").gameObject.SetActive(true);
            // The lock label fills text 8133 with the required VIP level.
            transform.Find("SpriteVip/Label").GetComponent<UILabel>().text = GameTools.GetErrCodeText(8133, new[] { storeVo.unLockVipLevel.ToString() });
        }
    }
    public override void OnBuyBtnClick(GameObject btn)
    {
        Singleton<CurLevelResPool>.Instance.InitMusic();
        AudioClip musicClip = null;

        // Half-price entries cost half the listed price, e.g. 200 becomes 100.
        var price = storeVo.isHalfPrice ? storeVo.price / 2 : storeVo.price;
        // Any currency other than gold is checked against diamonds.
        var money = storeVo.moneyType == MoneyType.gold ? Singleton<DataPool>.Instance.roleInfo.gold : Singleton<DataPool>.Instance.roleInfo.diamond;
        // When funds fall short no packet is sent; the sound still reflects stock and the panel
        // offers the matching currency purchase.
        if (money < price)
        {
            if (storeVo.leftNum > 0)
            {
                musicClip = Singleton<CurLevelResPool>.Instance.LoadMusicRes(NotiConst.musicType.sound, GameTools.GetErrCodeText(3144));
            }
            else
            {
                musicClip = Singleton<CurLevelResPool>.Instance.LoadMusicRes(NotiConst.musicType.sound, GameTools.GetErrCodeText(3143));
            }

            if (storeVo.moneyType == MoneyType.gold)
            {
                Singleton<SceneMgr>.Instance.CreateConfirmPanel(GameTools.GetErrCodeText(2041), GameTools.BuyGold, null);
            }
            else
            {
                Singleton<SceneMgr>.Instance.CreateConfirmPanel(GameTools.GetErrCodeText(2039), GameTools.buyDiamond, null);
            }
        }
        else
        {
            // With enough funds the request is sent even if the entry is sold out; only the sound
            // differs.
            musicClip = Singleton<CurLevelResPool>.Instance.LoadMusicRes(NotiConst.musicType.sound, GameTools.GetErrCodeText((storeVo.leftNum <= 0) ? 3143 : 3142));
            Debugger.Log(" OnBuyBtnClick ");
            BuyBlackStorePacket packet = new BuyBlackStorePacket();
            packet.data.pos = storeVo.index;
            GameMain.Instance.Send(packet);
        }

        if (musicClip != null)
        {
            UnitySingleton<Audio.AudioManagerV2>.Instance.PlaySound(musicClip);
        }
    }
}
