/*
 * Handles the buy button of a gundamMetal shop entry: it checks stock and the role's gundamMetal
 * balance to pick a feedback sound, plays it when one is returned, logs the slot and sends the
 * purchase request.
 */
using UnityEngine;
using Audio;
using NotiCenter;
using Data;
using JNDebugger;

public class HeJinShopItem : BaseShopItem
{
    public override void OnBuyBtnClick(GameObject btn)
    {
        Singleton<CurLevelResPool>.Instance.InitMusic();
        AudioClip musicClip = null;
        // An in-stock entry sounds 3142 if affordable and 3144 if not; a sold-out one sounds 3143.
        if (storeVo.leftNum > 0)
        {
            // A balance equal to the price is enough to buy.
            if (Singleton<DataPool>.Instance.roleInfo.gundamMetal >= storeVo.price)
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
        // Sending does not depend on the checks above; the server receives the slot index
        // storeVo.index.
        BuyGundamMetalStorePacket packet = new BuyGundamMetalStorePacket();
        packet.data.pos = storeVo.index;
        Debugger.Log(" pkt.data.pos "+ packet.data.pos);
        GameMain.Instance.Send(packet);
    }
}
