// Stand-in for NGUI's TweenColor.
public class TweenColor : UITweener
{
}
