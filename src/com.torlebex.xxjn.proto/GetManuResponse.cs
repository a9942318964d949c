/*
 * A protobuf list of ManuUnit entries, empty rather than null by default.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class GetManuResponse
    {
        [ProtoMember(1)] public List<ManuUnit> unit = new List<ManuUnit>();
    }
}
