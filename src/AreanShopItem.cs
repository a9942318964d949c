/*
 * Handles the buy button of an arena shop entry: it picks a feedback sound from the stock count
 * and the role's arena score, plays it when a clip is returned, then sends the purchase request
 * for the entry's slot.
 */
using UnityEngine;
using Audio;
using NotiCenter;
using Data;

public class AreanShopItem : BaseShopItem
{
    public override void OnBuyBtnClick(GameObject btn)
    {
        Singleton<CurLevelResPool>.Instance.InitMusic();
        AudioClip musicClip = null;
        // Three outcomes pick three sound names: in stock and affordable (3142), in stock but
        // short (3144), sold out (3143).
        if (storeVo.leftNum > 0)
        {
            // A score equal to the price is enough to buy.
            if (Singleton<DataPool>.Instance.roleInfo.arenaScore >= storeVo.price)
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

        // The request goes out in every branch; the checks above only pick the sound.
        BuyArenaStorePacket packet = new BuyArenaStorePacket();
        packet.data.pos = storeVo.index;
        GameMain.Instance.Send(packet);
    }
}
