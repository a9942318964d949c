/*
 * Runs the draw panel for three draw kinds: manuId 1 is priced in gold, 2 in diamonds, and 3 is
 * the VIP draw. onGetManu parses the server's draw state, shows ticket counts or prices with
 * matching icons, starts the free-draw countdowns and sets the event tips, and the two end-time
 * callbacks may switch a draw into its free state. BtnClick checks tickets, currency and free
 * state before sending a CManuPacket. commonManu and advanceManu are set only in onGetManu, so it
 * must run before the callbacks or the draw buttons read them.
 */
using UnityEngine;
using JNDebugger;
using com.torlebex.xxjn.proto;
using CyraNia.Resource;

public class SlotMachinePanel : MonoBehaviour
{
    public UILabel txtCommonOnePrice;
    public GameObject goCommonOnePic;
    public UILabel txtCommonTenPrice;
    public GameObject btnCommonBuyOne;
    public GameObject btnCommonBuyTen;
    public TimeWarch commonTimeWarch;
    public UILabel txtAdvanceOnePrice;
    public GameObject goAdvanceOnePic;
    public UILabel txtAdvanceTenPrice;

    public UILabel oneTipsLab;
    public UILabel tenTipsLab;

    public GameObject eventTipsOne;
    public GameObject eventTipsTwo;

    public GameObject btnAdvanceBuyOne;
    public GameObject btnAdvanceBuyTen;
    public GameObject btnReward;
    public TimeWarch advanceTimeWarch;

    public BoxItemGrid[] cells;
    public UILabel txtVipPrice;
    public GameObject btnVip;
    private GetManuResponse muData;

    /// <summary>
    /// True when the gold draw's next single draw is free. BtnClick lets an unaffordable single
    /// draw through while this holds and freeNum is positive.
    /// </summary>
    private bool commonFree;
    /// <summary>
    /// True when the diamond draw's free single draw is ready. BtnClick uses it to let a single
    /// draw through without enough diamonds.
    /// </summary>
    private bool advanceFree;

    private ManuUnit commonManu;
	private ManuUnit advanceManu;

    //点红控制
	public GameObject OneCommonHong;
	public GameObject OneAdvanceHong;

    public UI2DSprite oneGoldSprite;
    public UI2DSprite tenGoldSprite;

    public UI2DSprite oneDiamondSprite;
    public UI2DSprite tenDiamondSprite;



    /// <summary>
    /// Every button shares BtnClick, which picks its action by GameObject name, so renaming a
    /// button in the scene stops its case from matching.
    /// </summary>
    void Start()
    {
        UIEventListener.Get(btnCommonBuyOne).onClick = BtnClick;
        UIEventListener.Get(btnCommonBuyTen).onClick = BtnClick;
        UIEventListener.Get(btnAdvanceBuyOne).onClick = BtnClick;
        UIEventListener.Get(btnAdvanceBuyTen).onClick = BtnClick;
        UIEventListener.Get(btnVip).onClick = BtnClick;
        UIEventListener.Get(btnReward).onClick = BtnClick;
    }

    /// <summary>
    /// Event tip tables matched against the draw counts plus one. singleNums shows the one-draw tip
    /// only when singleNum is 0, and tenNums swaps the ten-draw text when tenNum is 0 or 1.
    /// </summary>
    private static readonly int[] singleNums = {1};//开启前提和 今天第几次抽出来在匹配
    private static readonly int[] tenNums = {1,2};
    public void onGetManu(object vo)
    {


        // All five prices are read before parsing so every unit case can use them: gold comes from
        // config 1, diamonds from config 2 and VIP from config 3.
        int gold1 = Singleton<StaticDataPool>.Instance.configManuPool.GetConfigManuVo(1).cost;
        int gold10 = Singleton<StaticDataPool>.Instance.configManuPool.GetConfigManuVo(1).ten_cost;
        int diamond1 = Singleton<StaticDataPool>.Instance.configManuPool.GetConfigManuVo(2).cost;
        int diamond10 = Singleton<StaticDataPool>.Instance.configManuPool.GetConfigManuVo(2).ten_cost;
        int vip = Singleton<StaticDataPool>.Instance.configManuPool.GetConfigManuVo(3).cost;

        muData = UnitySingleton<NetworkManager>.Instance.Parse<GetManuResponse>(vo);



        for (int i = 0; i < muData.unit.Count; i++)
        {
            ManuUnit manu = muData.unit[i];
            switch (manu.manuId)
            {
                case 1:
                    // Gold draws can be paid with an item whose id comes from constant 18. A
                    // missing stack counts as zero.
                    CfgConstVo gold = Singleton<StaticDataPool>.Instance.configConstPool.GetCfgConstVo(18);
                    CacheItem goldItem = GameMain.Instance.dataPool.packageModel.GetItemByItemId(gold.value);
                    int goldHave = 0;
                    if(goldItem != null)
                    {
                        goldHave = goldItem.num;
                    }


                    Sprite sp_gold_item = GameTools.LoadAssetIconByType("Icon/item/24301", ResourceCommon.MainDirectType.IconItem);
                    Sprite sp_gold = GameTools.LoadAssetIconByType("Icon/money/gold", ResourceCommon.MainDirectType.IconMoney);

                    // The ticket count sets both labels and both icons. With 12 tickets both
                    // labels show a count ("12/1", "12/10") with the ticket icon. With 5, the
                    // single shows "5/1" with the ticket icon and the ten shows gold10 with the
                    // gold icon. With 0, both show gold prices.
                    if(goldHave>= 10)
                    {
                        txtCommonOnePrice.text = goldHave + "/1";
                        txtCommonTenPrice.text = goldHave + "/10";

                        oneGoldSprite.sprite2D = sp_gold_item;
                        tenGoldSprite.sprite2D = sp_gold_item;
                    }
                    else if(goldHave >= 1)
                    {
                        txtCommonOnePrice.text = goldHave + "/1";
                        txtCommonTenPrice.text = gold10 + "";

                        oneGoldSprite.sprite2D = sp_gold_item;
                        tenGoldSprite.sprite2D = sp_gold;
                    }
                    else
                    {
                        txtCommonOnePrice.text = gold1 + "";
                        txtCommonTenPrice.text = gold10 + "";

                        oneGoldSprite.sprite2D = sp_gold;
                        tenGoldSprite.sprite2D = sp_gold;
                    }

                  
                    // Assigned before any call to CommonEndTimeCallBack, which reads freeNum from
                    // it.
                    commonManu = manu;
                    commonTimeWarch.txt_time.text = GameTools.GetErrCodeText(8109, new string[] { commonManu.freeNum.ToString()});
                    OneCommonHong.SetActive(false);
                    // With free draws left, the draw starts as paid and waits for the countdown,
                    // and a freeTm of zero or less makes it free at once. With none left,
                    // commonFree is set and the callback only shows the price icon.
                    if(manu.freeNum > 0)
                    {
                        commonFree = false;
                        goCommonOnePic.SetActive(true);
						if (manu.freeTm <= 0)
						{
							CommonEndTimeCallBack();
						}
                        commonTimeWarch.SetIntervalTime(manu.freeTm, CommonEndTimeCallBack, string.Empty, GameTools.GetErrCodeText(8177), false,false);//计时中
                    }
                    else
                    {
                        commonFree = true;
						CommonEndTimeCallBack();
                    }
                    break;
                case 2:
                    // The diamond draw uses the item id from constant 19, with the same three
                    // ticket tiers as the gold case.
                    CfgConstVo diamond = Singleton<StaticDataPool>.Instance.configConstPool.GetCfgConstVo(19);
                    CacheItem diamondItem = GameMain.Instance.dataPool.packageModel.GetItemByItemId(diamond.value);
                    int diamondHave = 0;
                    if (diamondItem != null)
                    {
                        diamondHave = diamondItem.num;
                    }

                    Sprite sp_diamond_item = GameTools.LoadAssetIconByType("Icon/item/24401", ResourceCommon.MainDirectType.IconItem);
                    Sprite sp_diamond = GameTools.LoadAssetIconByType("Icon/money/diamond", ResourceCommon.MainDirectType.IconMoney);

                    if(diamondHave >= 10)
                    {
                        txtAdvanceOnePrice.text = diamondHave + "/1";
                        txtAdvanceTenPrice.text = diamondHave + "/10";


                        oneDiamondSprite.sprite2D = sp_diamond_item;
                        tenDiamondSprite.sprite2D = sp_diamond_item;
                    }
                    else if(diamondHave>= 1)
                    {
                        txtAdvanceOnePrice.text = diamondHave + "/1";
                        txtAdvanceTenPrice.text = diamond10 + "";


                        oneDiamondSprite.sprite2D = sp_diamond_item;
                        tenDiamondSprite.sprite2D = sp_diamond;
                    }
                    else
                    {
                        txtAdvanceOnePrice.text = diamond1 + "";
                        txtAdvanceTenPrice.text = diamond10 + "";


                        oneDiamondSprite.sprite2D = sp_diamond;
                        tenDiamondSprite.sprite2D = sp_diamond;
                    }



                    advanceManu = manu;

                    // Premium draws have no free-count check: any positive freeTm is a running
                    // cooldown (the paid price shows with its icon), and zero or less means the
                    // free draw is ready now.
                    if (manu.freeTm > 0)
                    {
                        OneAdvanceHong.SetActive(false);
                        advanceFree = false;
                        goAdvanceOnePic.SetActive(true);
                        advanceTimeWarch.SetIntervalTime(manu.freeTm, AdvanceEndTimeCallBack, string.Empty, GameTools.GetErrCodeText(8177), false, false);//计时中
                    }
                    else
                    {
                        advanceTimeWarch.txt_time.text = GameTools.GetErrCodeText(8110);
						OneAdvanceHong.SetActive(true);
                        advanceFree = true;
                        AdvanceEndTimeCallBack();
                    }

                    // The one-draw tip starts hidden and the ten-draw text starts at its default;
                    // the loops below may change them.
                    oneTipsLab.gameObject.SetActive(false);
                    tenTipsLab.text = GameTools.GetErrCodeText(2111);//：抽到指定活动英雄
                    // eventTipsOne shows while singleNum is below 1 and eventTipsTwo while tenNum
                    // is below 2. Example: singleNum 0 and tenNum 1 shows both. The loops then
                    // show oneTipsLab and switch tenTipsLab to text 2110, since 0+1 and 1+1 are in
                    // the tables.
                    if(manu.singleNum >= 1)
                    {
                        eventTipsOne.SetActive(false);
                    }
                    else
                    {
                        eventTipsOne.SetActive(true);
                    }

                    if (manu.tenNum >= 2)
                    {
                        eventTipsTwo.SetActive(false);
                    }
                    else
                    {
                        eventTipsTwo.SetActive(true);
                    }

                    for(int j = 0; j < singleNums.Length; j++)
                    {
                        if(manu.singleNum + 1 == singleNums[j])
                        {
                            oneTipsLab.gameObject.SetActive(true);
                            break;
                        }
                    }
                    for (int j = 0; j < tenNums.Length; j++)
                    {
                        if (manu.tenNum + 1 == tenNums[j])
                        {
                            tenTipsLab.text = GameTools.GetErrCodeText(2110);//保底：抽到英雄将领
                            break;
                        }
                    }

                    break;
                // The VIP unit shows its price and fills the four preview cells from drop entries
                // 1 to 4, so drop needs at least five entries.
                case 3:
					
                    txtVipPrice.text = vip.ToString();

                    cells[0].InitModel(BoxRewardType.item, manu.drop[1]);
                    cells[1].InitModel(BoxRewardType.item, manu.drop[2]);
                    cells[2].InitModel(BoxRewardType.item, manu.drop[3]);
                    cells[3].InitModel(BoxRewardType.item, manu.drop[4]);
                    break;
            }
        }
    }

    /// <summary>
    /// Runs when the gold countdown ends, or directly from onGetManu. With free draws left it hides
    /// the price icon, marks the draw free, puts text 8111 in the single price and lights the red
    /// dot. Otherwise it only shows the price icon.
    /// </summary>
    private void CommonEndTimeCallBack()
    {
        commonTimeWarch.txt_time.text = GameTools.GetErrCodeText(8109, new string[] { commonManu.freeNum.ToString() });
		OneCommonHong.SetActive(false);
        if (commonManu.freeNum > 0)
        {
            goCommonOnePic.SetActive(false);
            commonFree = true;
            txtCommonOnePrice.text = GameTools.GetErrCodeText(8111);
            OneCommonHong.SetActive(true);

        }
        else
        {
            goCommonOnePic.SetActive(true);
        }
    }

    /// <summary>
    /// Always puts the diamond draw into its free state: text 8110 on the timer, price icon hidden,
    /// text 8111 in the single price and the red dot ending on.
    /// </summary>
    private void AdvanceEndTimeCallBack()
    {

        advanceTimeWarch.txt_time.text = GameTools.GetErrCodeText(8110);
		OneAdvanceHong.SetActive(false);
        advanceFree = true;
        goAdvanceOnePic.SetActive(false);
        txtAdvanceOnePrice.text = GameTools.GetErrCodeText(8111);
		OneAdvanceHong.SetActive(true);
        

    }

    private void BtnClick(GameObject goObj)
    {
        CManuPacket packet;
        switch (goObj.name)
        {
            // Checks run in order: ticket first, then gold, then free state.
            case "btnCommonBuyOne":
           
                CfgConstVo goldcost = Singleton<StaticDataPool>.Instance.configConstPool.GetCfgConstVo(18);
                CacheItem commonItem = GameMain.Instance.dataPool.packageModel.GetItemByItemId(goldcost.value);
                // Holding at least one ticket skips every other check and falls through to the
                // send below.
                if (commonItem != null && commonItem.num >=1)
                {
                }
                else if (Singleton<DataPool>.Instance.roleInfo.gold < Singleton<StaticDataPool>.Instance.configManuPool.GetConfigManuVo(1).cost)
				{
                    // Short of gold, the draw still goes out while it is free and has free draws
                    // left. Otherwise the confirm panel opens and break leaves the switch before
                    // any packet is built.
                    if (!commonFree || commonManu.freeNum <=0)
					{ 
					    Singleton<SceneMgr>.Instance.CreateConfirmPanel(GameTools.GetErrCodeText(2041), GameTools.BuyGold, null, null, null, 0);
                    break;
					} 
				}
				packet = new CManuPacket();
				packet.data.manuId = 1;
				packet.data.num = 1;
				GameMain.Instance.Send(packet);
				// Each sent draw also records its manuId and count on JianZaoPanel.instance.
				JianZaoPanel.instance.buyType = 1;
				JianZaoPanel.instance.buyTimes = 1;

                break;
            case "btnCommonBuyTen":

                CfgConstVo goldcostTen = Singleton<StaticDataPool>.Instance.configConstPool.GetCfgConstVo(18);
                CacheItem commonItemTen = GameMain.Instance.dataPool.packageModel.GetItemByItemId(goldcostTen.value);
                // The ten draw uses tickets only when ten are held. With fewer, the gold ten_cost
                // is required, and there is no free-draw path.
                if (commonItemTen == null || commonItemTen.num < 10)
                {
                    if (Singleton<DataPool>.Instance.roleInfo.gold < Singleton<StaticDataPool>.Instance.configManuPool.GetConfigManuVo(1).ten_cost)
                    {
                        Singleton<SceneMgr>.Instance.CreateConfirmPanel(GameTools.GetErrCodeText(2041), GameTools.BuyGold, null, null, null, 0);
                        break;
                    }
                }
                packet = new CManuPacket();
                packet.data.manuId = 1;
                packet.data.num = 10;
                GameMain.Instance.Send(packet);
                JianZaoPanel.instance.buyType = 1;
                JianZaoPanel.instance.buyTimes = 10;
                break;
            case "btnAdvanceBuyOne":

                CfgConstVo diamondcost = Singleton<StaticDataPool>.Instance.configConstPool.GetCfgConstVo(19);
                CacheItem diamondItem = GameMain.Instance.dataPool.packageModel.GetItemByItemId(diamondcost.value);
                int diamondCount = 0;
                if(diamondItem != null) {
                    diamondCount = diamondItem.num;
                }


                // A diamond single draw with a ticket is sent at once. Short of diamonds, the
                // request still goes out unless the draw is not free and its countdown is still
                // running.
                if (diamondCount >=1)
                {
                    packet = new CManuPacket();
                    packet.data.manuId = 2;
                    packet.data.num = 1;
                    GameMain.Instance.Send(packet);
                    JianZaoPanel.instance.buyType = 2;
                    JianZaoPanel.instance.buyTimes = 1;
                }
                else if (Singleton<DataPool>.Instance.roleInfo.diamond < Singleton<StaticDataPool>.Instance.configManuPool.GetConfigManuVo(2).cost)
                {
                    if (!advanceFree && advanceManu.freeTm >0)//freeTm 倒计时 freeNum 免费次数
                    {
                        Singleton<SceneMgr>.Instance.CreateConfirmPanel(GameTools.GetErrCodeText(2039), GameTools.buyDiamond, null, null, null, 0);
                    }
                    else
                    {
                        packet = new CManuPacket();
                        packet.data.manuId = 2;
                        packet.data.num = 1;
                        GameMain.Instance.Send(packet);
                        JianZaoPanel.instance.buyType = 2;
                        JianZaoPanel.instance.buyTimes = 1;
                    }
                }
                else
                {
                    packet = new CManuPacket();
                    packet.data.manuId = 2;
                    packet.data.num = 1;
                    GameMain.Instance.Send(packet);
                    JianZaoPanel.instance.buyType = 2;
                    JianZaoPanel.instance.buyTimes = 1;
                }
                break;
            case "btnAdvanceBuyTen":

                CfgConstVo diamondcostTen = Singleton<StaticDataPool>.Instance.configConstPool.GetCfgConstVo(19);
                CacheItem diamondItemTen = GameMain.Instance.dataPool.packageModel.GetItemByItemId(diamondcostTen.value);
                int diamondCountTen = 0;
                if (diamondItemTen != null)
                {
                    diamondCountTen = diamondItemTen.num;
                }
                // Ten diamond draws need ten tickets or the ten_cost in diamonds, with no free
                // path.
                if (diamondCountTen >= 10)
                {

                    packet = new CManuPacket();
                    packet.data.manuId = 2;
                    packet.data.num = 10;
                    GameMain.Instance.Send(packet);
                    JianZaoPanel.instance.buyType = 2;
                    JianZaoPanel.instance.buyTimes = 10;
                }
                else if (Singleton<DataPool>.Instance.roleInfo.diamond < Singleton<StaticDataPool>.Instance.configManuPool.GetConfigManuVo(2).ten_cost)
                {
                    Singleton<SceneMgr>.Instance.CreateConfirmPanel(GameTools.GetErrCodeText(2039), GameTools.buyDiamond, null, null, null, 0);
                }
                else
                {
                    packet = new CManuPacket();
                    packet.data.manuId = 2;
                    packet.data.num = 10;
                    GameMain.Instance.Send(packet);
                    JianZaoPanel.instance.buyType = 2;
                    JianZaoPanel.instance.buyTimes = 10;
                }
                break;
            case "btnVip":
                // The VIP draw is allowed only when the config for the player's VIP level has a
                // nonzero enable_manu_supply. Otherwise a tip names the level from
                // GetManuSupplyOpenVipLevel.
                if( Singleton<StaticDataPool>.Instance.configVipPool.GetConfigVipVo(GameMain.Instance.dataPool.roleModel.vipLv).enable_manu_supply == 0)
                {
                    int level = Singleton<StaticDataPool>.Instance.configVipPool.GetManuSupplyOpenVipLevel();
                    Singleton<SceneMgr>.Instance.CreateTip(GameTools.GetReplaceStriing(GameTools.GetErrCodeText(4016), new string[] { level.ToString()}),0,false);
                }
                else if(Singleton<DataPool>.Instance.roleInfo.diamond < Singleton<StaticDataPool>.Instance.configManuPool.GetConfigManuVo(3).cost)
                {
                    Singleton<SceneMgr>.Instance.CreateConfirmPanel(GameTools.GetErrCodeText(2039), GameTools.buyDiamond, null, null, null, 0);
                }
                else
                {
                    packet = new CManuPacket();
                    packet.data.manuId = 3;
                    packet.data.num = 1;
                    GameMain.Instance.Send(packet);
                    JianZaoPanel.instance.buyType = 3;
                    JianZaoPanel.instance.buyTimes = 1;
                }
                break;
            // Start binds btnReward to BtnClick, so this case runs only if that button's
            // GameObject is named rewardShowBtn.
            case "rewardShowBtn":
                GameTools.OpenPanelID(PANEL_ID.MainScene_JianZaoRewardPanel, null);
                break;
        }
    }
}
