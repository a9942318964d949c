// Stand-in for NGUI's TweenAlpha.
public class TweenAlpha : UITweener
{
}
