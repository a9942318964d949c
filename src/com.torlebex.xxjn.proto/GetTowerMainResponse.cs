/*
 * TowerInitPanel parses this and spawns one floor item per node, in list order.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class GetTowerMainResponse
    {
        [ProtoMember(1)] public List<TowerNodeModel> nodes = new List<TowerNodeModel>();
    }
}
