using System.Collections.Generic;
using com.torlebex.xxjn.proto;
using ProtoBuf;

/// <summary>
/// One tower floor: its guard (arenaUnit), its state, and the events its box offers.
/// </summary>
[ProtoContract(ImplicitFields = ImplicitFields.AllPublic)]
public class TowerNodeModel
{
    public enum CurState
    {
        isLock = 0,
        isUnlock_NoPass = 1,
        isUnlock_Pass_NoOpenBox = 2,
        isUnlock_Pass_OpenBox_HasEvent = 4,
        isUnlock_Pass_OpenBox_NoEvent = 5,
    }

    public int id;
    public CurState curState;
    public ArenaUnit arenaUnit;
    public List<int> eventId = new List<int>();
}
