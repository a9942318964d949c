/// <summary>
/// A ship equipment buff; strength is kept as text and read as a whole number.
/// </summary>
public class cfg_ship_buff
{
    public int id;
    public string strength;
}
