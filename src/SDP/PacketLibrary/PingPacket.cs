/*
 * Ping packet padded with size zero bytes; only its length and type byte are set.
 */
using SDP.PacketLibrary.Serialization;

namespace SDP.PacketLibrary
{
    public class PingPacket : Packet<PingPacket>
    {
        public PingPacket(ushort size) : base(PacketType.Ping, size)
        {
        }

        public PingPacket(byte[] data) : base(data)
        {
        }
    }
}
