using System.Collections.Generic;
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    /// <summary>
    /// A shop's store list, the answer of each shop's get-store request.
    /// </summary>
    [ProtoContract]
    public class GetStoreResponse
    {
        [ProtoMember(1)] public List<StoreUnit> store = new List<StoreUnit>();
    }
}
