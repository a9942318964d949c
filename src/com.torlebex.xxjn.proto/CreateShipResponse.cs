/*
 * The built ship, which mMotherShipInitPanel appends to ShipMgr's ships.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class CreateShipResponse
    {
        [ProtoMember(1)] public Ship ship;
    }
}
