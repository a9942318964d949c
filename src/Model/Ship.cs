using System.Collections.Generic;
using ProtoBuf;

/// <summary>
/// A mother ship the player owns: db id, config id, and the equipment config id in each slot (0 empty).
/// </summary>
[ProtoContract(ImplicitFields = ImplicitFields.AllPublic)]
public class Ship
{
    public long dbId;
    public int shipId;
    public List<int> equips = new List<int>();
}
