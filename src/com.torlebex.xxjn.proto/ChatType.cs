/*
 * The chat channels; these numbers are the values sent on the wire.
 */
namespace com.torlebex.xxjn.proto
{
    public enum ChatType
    {
        CHAT_WORLD = 1,
        CHAT_GUILD = 2,
        CHAT_PRIVATE = 3,
        CHAT_NOTIFICATION = 4
    }
}
