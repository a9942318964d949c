/// <summary>
/// UI event ids sent through EasyTouch.Messenger (as int keys or as their string form).
/// </summary>
public enum ET
{
    UIDownLoadComplete,
    UIClosePTLoginShowRegist,
    UIGameLoginWnd,
    UIGameRoleSelectRoleWnd,
    UlCurrentSelectServerUpData,
}
