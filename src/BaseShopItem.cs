/*
 * Base for shop entries: it builds an item grid while enabled, fills name, price, stock and VIP
 * state from the StoreVo passed to InitModel, and routes the buy button's click to each subclass's
 * OnBuyBtnClick.
 */
using com.torlebex.xxjn.proto;
using UnityEngine;

public abstract class BaseShopItem : DragItemPanel
{
    public BoxItemGrid itemGrid { get; set; }
    public UILabel itemName;
    public UILabel itemPrice;
    public SetButtonAtate buyBtn;
    public GameObject cangJinKongSign;
    public StoreVo storeVo;

    private void OnEnable()
    {
        // A new grid is spawned on each enable and destroyed in OnDisable, so ShowView needs the
        // item enabled first.
        itemGrid = NGUITools.SpawnItemGrid(gameObject).GetComponent<BoxItemGrid>();
        itemGrid.transform.localPosition = Vector3.up * 30;
    }
    void Start()
    {
        UIEventListener.Get(buyBtn.gameObject).onClick += OnBuyBtnClick;
    }

    public abstract void OnBuyBtnClick(GameObject btn);
    void OnDisable()
    {
        NGUITools.Destroy(itemGrid.gameObject);
    }

    public override void InitModel(object curargs)
    {
        object[] objs = (object[])curargs;
        storeVo = (StoreVo)objs[0];
        ShowView();
    }

    public virtual void ShowView()
    {
        itemName.text = storeVo.itemVo.name;
        itemPrice.text = storeVo.price + string.Empty;
        // Equipment types show a count of 0; other items show perNum.
        itemGrid.InitModel(new object[] { BoxRewardType.item, new ItemDrop() { type = 0, itemId = storeVo.itemVo.id, num = GameMain.Instance.dataPool.isEquipType(storeVo.itemVo.id) ? 0 : storeVo.perNum } });
        buyBtn.SetState(storeVo.leftNum > 0);

        // Entries above the role's VIP level stay visible but lose input: vipLv 3 against
        // unLockVipLevel 5 disables both colliders, while 5 against 5 enables them.
        if (GameMain.Instance.dataPool.roleInfo.vipLv >= storeVo.unLockVipLevel)
        {
            itemGrid.GetComponent<BoxCollider>().enabled = true;
            buyBtn.GetComponent<BoxCollider>().enabled = true;
        }
        else
        {
            itemGrid.GetComponent<BoxCollider>().enabled = false;
            buyBtn.GetComponent<BoxCollider>().enabled = false;
        }
        cangJinKongSign.gameObject.SetActive(storeVo.leftNum <= 0);
    }


}
