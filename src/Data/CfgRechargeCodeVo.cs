/// <summary>
/// The store's product code for a recharge id (id) of a pay type.
/// </summary>
public class CfgRechargeCodeVo
{
    public int id;
    public int type;
    public string commodity_code;
}
