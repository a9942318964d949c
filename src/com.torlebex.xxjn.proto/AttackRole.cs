/*
 * An attacking role with its souls; souls defaults to an empty list, not null.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class AttackRole
    {
        [ProtoMember(1)] public long role_id;
        [ProtoMember(2)] public string role_name;
        [ProtoMember(3)] public List<AttackSoul> souls = new List<AttackSoul>();
    }
}
