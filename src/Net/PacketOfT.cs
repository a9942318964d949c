/// <summary>
/// Base of every XxxPacket: data is its request message, filled in by the caller before sending.
/// </summary>
public class Packet<T> : Packet where T : new()
{
    public T data = new T();

    public Packet(int opcode)
    {
        this.opcode = opcode;
    }

    public override object Message()
    {
        return data;
    }
}
