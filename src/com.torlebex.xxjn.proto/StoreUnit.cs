using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    /// <summary>
    /// One entry of a shop's store list: position, item, price (moneyType: MoneyType, black market
    /// only), count per buy, stock left, unlock VIP level, half price.
    /// </summary>
    [ProtoContract]
    public class StoreUnit
    {
        [ProtoMember(1)] public int pos;
        [ProtoMember(2)] public int itemId;
        [ProtoMember(3)] public int price;
        [ProtoMember(4)] public int moneyType;
        [ProtoMember(5)] public int num;
        [ProtoMember(6)] public int leftNum;
        [ProtoMember(7)] public int vipLv;
        [ProtoMember(8)] public bool isHalf;
    }
}
