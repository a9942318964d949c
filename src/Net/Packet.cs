/// <summary>
/// A request to the server: its request opcode from Opcodes and its message. GameMain.Send takes
/// one; each XxxPacket derives from Packet&lt;T&gt;.
/// </summary>
public abstract class Packet
{
    public int opcode;

    public abstract object Message();
}
