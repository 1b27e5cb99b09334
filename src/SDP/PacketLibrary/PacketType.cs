/*
 * Message kinds, stored as the single byte at offset 2 of each packet.
 */
namespace SDP.PacketLibrary
{
    public enum PacketType : byte
    {
        None,
        StartPing,
        Ping,
        PingEnd,
        Message
    }
}
