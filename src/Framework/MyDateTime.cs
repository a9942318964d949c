/// <summary>
/// A server time (seconds since 1970) as local time.
/// </summary>
public class MyDateTime
{
    public System.DateTime time;

    public MyDateTime(long serverTime)
    {
        time = GameTools.GetDateTimeFromNeedServerTime(serverTime);
    }
}
