using Data;

/// <summary>
/// One shop entry: position (index), item, price and currency, count per buy, stock left, the VIP
/// level that unlocks it and whether it is at half price.
/// </summary>
public class StoreVo
{
    public int index;
    public ConfigItemVo itemVo;
    public int price;
    public MoneyType moneyType;
    public int perNum;
    public int leftNum;
    public int unLockVipLevel;
    public bool isHalfPrice;
}
