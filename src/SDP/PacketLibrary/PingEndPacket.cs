/*
 * Header-only three-byte packet the server sends once the last counted Ping arrives.
 */
using SDP.PacketLibrary.Serialization;

namespace SDP.PacketLibrary
{
    public class PingEndPacket : Packet<PingEndPacket>
    {
        public PingEndPacket() : base(PacketType.PingEnd, 0)
        {
        }

        public PingEndPacket(byte[] data) : base(data)
        {
        }
    }
}
