/*
 * Shows the result of a draw from the build panel and lets the player buy again. Create fills the
 * reward grids from the drop list, queues every hero drop (type 1), hides both buttons and starts
 * a timer; when it fires, OnBuyFinish plays the quality effects and shows the buttons again.
 * Update shows the queued heroes one at a time, waiting for each ShowGetSoul callback before
 * taking the next. The buy button sends the stored draw type as one draw, and the close button
 * calls JianZaoPanel's ClosePanel.
 */
using UnityEngine;
using System.Collections;
using JNDebugger;
using System.Collections.Generic;
using com.torlebex.xxjn.proto;

public class PurchaseVipPanel : MonoBehaviour
{
    public GameObject btnBuy;
    public GameObject btnClose;
    public BoxItemGrid[] items;
    public UI2DSprite spMoney;
    public UILabel txtPrice;

    /// <summary>
    /// The draw type passed to Create; the buy button sends it back as manuId.
    /// </summary>
    private int buyType;

    /// <summary>
    /// The hero whose get-soul display is open, or null when none is showing, which is what lets
    /// Update dequeue the next one.
    /// </summary>
    private ShowHeroSoulUnit curHeroUnit;
    private Queue<ShowHeroSoulUnit> heroSoulUnits = new Queue<ShowHeroSoulUnit>();
    /// <summary>
    /// Set before ShowGetSoul is called and cleared in its callback, so each unit is shown only
    /// once even though Update runs every frame.
    /// </summary>
    public bool hasShowUI = false;
    [Header("框特效展示时间")]
    public float kuang_timer1 = 5.00f;

    void Start()
    {
        UIEventListener.Get(btnBuy).onClick = BtnClick;
        UIEventListener.Get(btnClose).onClick = BtnClick;
    }

    private void BtnClick(GameObject goObj)
    {
        int price;
        switch (goObj.name)
        {
            case "btnBuy":
                // The price comes from config entry 3, the VIP bundle, but the packet sends
                // buyType, so this check assumes buyType is 3.
                price = Singleton<StaticDataPool>.Instance.configManuPool.GetConfigManuVo(3).cost;
                if (Singleton<DataPool>.Instance.roleInfo.diamond >= price)
                {
                    CManuPacket packet = new CManuPacket();
                    packet.data.manuId = buyType;
                    packet.data.num = 1;
                    GameMain.Instance.Send(packet);
                    JianZaoPanel.instance.buyType = buyType;
                    JianZaoPanel.instance.buyTimes = 1;
                }
                else
                {
                    Singleton<SceneMgr>.Instance.CreateConfirmPanel(GameTools.GetErrCodeText(2039), GameTools.buyDiamond, null, null, null, 0);
                }
                break;

            case "btnClose":


                JianZaoPanel.instance.ClosePanel();
                break;
        }
    }

    void Update()
    {
        if (curHeroUnit == null)
        {
            if (heroSoulUnits.Count > 0)
            {
                curHeroUnit = heroSoulUnits.Dequeue();
                Debugger.Log("   heroSoulUnits.Dequeue " + curHeroUnit.soulId);
            }
        }
        else
        {
            if (!hasShowUI)
            {
                hasShowUI = true;
                Singleton<SceneMgr>.Instance.ShowGetSoul(curHeroUnit.soulId, () =>
                {
                    // isHas is true when the drop had a nonzero frag, and then a tip with the
                    // hero's name and frag_num follows the display.
                    if (curHeroUnit.isHas)
                    {

                        ConfigHeroVo vo = GameMain.Instance.staticDataPool.configHeroPool.GetConfigHeroVo(curHeroUnit.soulId);
                       
                        Singleton<SceneMgr>.Instance.CreateTip(
                GameTools.GetReplaceStriing(GameTools.GetErrCodeText(2082), new string[] { vo.name, vo.frag_num.ToString(), vo.name }), 1.2f, false);
                    }
                    curHeroUnit = null;
                    hasShowUI = false;

                });
            }

        }
    }

    public void Create(IList<com.torlebex.xxjn.proto.ItemDrop> drops, int type, int times)
    {
        btnBuy.gameObject.SetActive(false);
        btnClose.gameObject.SetActive(false);
        buyType = type;


        int price = Singleton<StaticDataPool>.Instance.configManuPool.GetConfigManuVo(3).cost;
        txtPrice.text = price.ToString();

        // Each drop goes into the grid at the same index, so items must hold at least as many
        // grids as there are drops.
        for (int i = 0; i < drops.Count; i++)
        {
            Debugger.Log(GameTools.GetArrStringToString(new string[] { i.ToString(), " type " + drops[i].type, " itemId ", drops[i].itemId.ToString(), " num ", drops[i].num.ToString(), " frag ", drops[i].frag.ToString() }));
            items[i].InitModel(BoxRewardType.item, drops[i]);
            if (drops[i].type == 1)
            {
                Debugger.Log("   heroSoulUnits.Enqueue " + drops[i].itemId);
                heroSoulUnits.Enqueue(new ShowHeroSoulUnit { soulId = drops[i].itemId, isHas = drops[i].frag != 0 });
            }
        }

		vp_Timer.In (kuang_timer1, OnBuyFinish);//播放完动画放开按钮
    }

	public void OnBuyFinish()
	{
        // Starts at 1, so the grid at index 0 gets no quality effect.
        for(int i = 1;i<items.Length;i++)
        {
            items[i].ShowQualityFx();
        }

        btnBuy.gameObject.SetActive(true);
		btnClose.gameObject.SetActive(true);
	}

    public class ShowHeroSoulUnit
    {
        public int soulId;
        public bool isHas;
    }
}
