/// <summary>
/// A draw (1 common, 2 advanced, 3 VIP): price of one draw and of ten.
/// </summary>
public class ConfigManuVo
{
    public int id;
    public int cost;
    public int ten_cost;
}
