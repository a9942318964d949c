/*
 * Handles the buy button of a guild shop entry by choosing a feedback sound from the stock count
 * and the role's union_money, playing it if a clip is returned, and sending the purchase request
 * for the entry's slot.
 */
using UnityEngine;
using Audio;
using NotiCenter;
using Data;

public class GuildShpoItem : BaseShopItem
{
    public override void OnBuyBtnClick(GameObject btn)
    {
        Singleton<CurLevelResPool>.Instance.InitMusic();
        AudioClip musicClip = null;
        // Stock is checked before funds, so a sold-out entry plays 3143 regardless of balance.
        if (storeVo.leftNum > 0)
        {
            // A balance equal to the price is enough to buy.
            if (Singleton<DataPool>.Instance.roleInfo.union_money >= storeVo.price)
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

        // The request is sent in all three cases.
        BuyGuildStorePacket packet = new BuyGuildStorePacket();
        packet.data.pos = storeVo.index;
        GameMain.Instance.Send(packet);
    }
}
