using System.Collections.Generic;
using com.torlebex.xxjn.proto;
using ProtoBuf;

/// <summary>
/// The logged-in user's name and roles (one per server entered).
/// </summary>
[ProtoContract(ImplicitFields = ImplicitFields.AllPublic)]
public class PlayerVo
{
    public string user = string.Empty;
    public List<RoleUnit> roler_lst = new List<RoleUnit>();
}
