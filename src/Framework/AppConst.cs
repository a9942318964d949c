public class AppConst
{
    /// <summary>GM test builds skip the server-state check at login.</summary>
    public static bool isTestGM = false;
}
