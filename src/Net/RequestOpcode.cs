/// <summary>
/// Answer opcodes that panels listen for, named after the request they answer.
/// </summary>
public class RequestOpcode
{
    public const int R2051_REPLACE_EQUIP = Opcodes.RESPONSE_DRESSEQUIP;
    public const int R2052_UP_EQUIP_LV = Opcodes.RESPONSE_UPEQUIPLV;
    public const int R2055_REFORM_SOUL = Opcodes.RESPONSE_REMOULDSOUL;
}
