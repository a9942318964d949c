/*
 * Arena main-screen data under tags 1 to 12. unit lists the arena entries and starts empty, so an
 * answer without entries gives an empty list rather than null. defMatrix reuses the
 * SaveDefMatrixRequest message type.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class GetArenaMainResponse
    {
        [ProtoMember(1)] public int type;
        [ProtoMember(2)] public int rankNo;
        [ProtoMember(3)] public int highestNo;
        [ProtoMember(4)] public int title;
        [ProtoMember(5)] public bool title_reward;
        [ProtoMember(6)] public int arenaFame;
        [ProtoMember(7)] public int battlePower;
        [ProtoMember(8)] public int atkNum;
        [ProtoMember(9)] public int atkCd;
        [ProtoMember(10)] public int recoveryTime;
        [ProtoMember(11)] public SaveDefMatrixRequest defMatrix;
        [ProtoMember(12)] public List<ArenaUnit> unit = new List<ArenaUnit>();
    }
}
