using ProtoBuf;

/// <summary>
/// A hero the player owns: db id, config id (soulId), level, quality, outfit and the power the
/// server gives it without equipment.
/// </summary>
[ProtoContract(ImplicitFields = ImplicitFields.AllPublic)]
public class CacheSoul
{
    public long id;
    public int soulId;
    public int level;
    public int quality;
    public int fashion;
    public int battlePower;
}
