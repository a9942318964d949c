public class SystemDataContant
{
    /// <summary>Servers per group in the server list.</summary>
    public const int server_show_fragment = 20;
    /// <summary>Top arena title; the title table also holds the row above it (its fame target).</summary>
    public const int maxArenaTitle = 5;
    /// <summary>Defence slots on the arena panel (Left/fangshoudui/tujianK0..).</summary>
    public const int maxSoulDefendNumOfArena = 5;
    /// <summary>Top equipment enhance level: the data's (configConstPool id 16).</summary>
    public static int curEquipLevelLimit = 10;
}
