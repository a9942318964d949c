// Stand-in for vp_TimeUtility: formats seconds as e.g. "01:05:09".
using System.Collections.Generic;

public static class vp_TimeUtility
{
    public static string TimeToString(float timeInSeconds, bool showHours, bool showMinutes, bool showSeconds,
        bool showTenths, bool showHundredths, bool showMilliseconds, char delimiter = ':')
    {
        int ms = (int)(timeInSeconds * 1000f);
        List<string> parts = new List<string>();
        if (showHours) parts.Add((ms / 3600000).ToString("00"));
        if (showMinutes) parts.Add((ms / 60000 % 60).ToString("00"));
        if (showSeconds) parts.Add((ms / 1000 % 60).ToString("00"));
        if (showTenths) parts.Add((ms / 100 % 10).ToString());
        if (showHundredths) parts.Add((ms / 10 % 100).ToString("00"));
        if (showMilliseconds) parts.Add((ms % 1000).ToString("000"));
        return string.Join(delimiter.ToString(), parts.ToArray());
    }
}
