/*
 * Handles the buy button of a tower shop entry priced in jade: it selects a feedback sound from
 * stock and jade balance, plays it when a clip comes back, and sends a tower store purchase
 * request for the entry's slot.
 */
using UnityEngine;
using Audio;
using NotiCenter;
using Data;

public class TowerShopItem : BaseShopItem
{
    public override void OnBuyBtnClick(GameObject btn)
    {
        Singleton<CurLevelResPool>.Instance.InitMusic();
        AudioClip musicClip = null;
        // Example: 5 jade against a price of 8 with stock left picks 3144.
        if (storeVo.leftNum > 0)
        {
            // A jade balance equal to the price is enough to buy.
            if (Singleton<DataPool>.Instance.roleInfo.jade >= storeVo.price)
            {
                musicClip = Singleton<CurLevelResPool>.Instance.LoadMusicRes(NotiConst.musicType.sound, GameTools.GetErrCodeText(3142));
            }
            else
            {
                musicClip = Singleton<CurLevelResPool>.Instance.LoadMusicRes(NotiConst.musicType.sound, GameTools.GetErrCodeText(3144));
            }
        }
        else
        {
            musicClip = Singleton<CurLevelResPool>.Instance.LoadMusicRes(NotiConst.musicType.sound, GameTools.GetErrCodeText(3143));
        }
        if (musicClip != null)
        {
            UnitySingleton<Audio.AudioManagerV2>.Instance.PlaySound(musicClip);
        }

        // The packet carries only the slot index and is sent in every branch.
        BuyTowerStorePacket packet = new BuyTowerStorePacket();
        packet.data.pos = storeVo.index;
        GameMain.Instance.Send(packet);
    }
}
