/// <summary>
/// A mother ship the player owns: db id and config id.
/// </summary>
public class Ship
{
    public long dbId;
    public int shipId;
}
