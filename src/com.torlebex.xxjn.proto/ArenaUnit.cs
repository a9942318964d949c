/*
 * One arena entry as a protobuf message. unit starts as an empty list, so it is never null after
 * construction.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class ArenaUnit
    {
        [ProtoMember(1)] public long id;
        [ProtoMember(2)] public string name;
        [ProtoMember(3)] public int rankNo;
        [ProtoMember(4)] public List<MatrixUnit> unit = new List<MatrixUnit>();
        [ProtoMember(5)] public int avatarId;
        [ProtoMember(6)] public int headframe;
    }
}
