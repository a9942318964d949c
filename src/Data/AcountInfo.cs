/// <summary>
/// The signed-in account; rolerId is the chosen role's id, 0 before one is chosen.
/// </summary>
public class AcountInfo
{
    public long rolerId;
}
