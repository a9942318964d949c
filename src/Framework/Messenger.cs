/// <summary>
/// EasyTouch.Messenger under the name that files without the namespace use (same events).
/// </summary>
public class Messenger : EasyTouch.Messenger
{
}
