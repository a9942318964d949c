using ProtoBuf;

/// <summary>
/// An item the player owns: db id, config id, count, enhance level and the hero wearing it (0 none).
/// </summary>
[ProtoContract(ImplicitFields = ImplicitFields.AllPublic)]
public class CacheItem
{
    public long id;
    public int itemId;
    public int num;
    public int level;
    public long ownerId;
}
