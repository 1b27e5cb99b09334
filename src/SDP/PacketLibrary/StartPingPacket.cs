/*
 * Announces how many Ping packets a run will send, as a four-byte unsigned count at offset 3.
 */
using System;
using SDP.PacketLibrary.Serialization;

namespace SDP.PacketLibrary
{
    public class StartPingPacket : Packet<StartPingPacket>
    {
        public uint Count { get; private set; }

        public StartPingPacket(uint count) : base(PacketType.StartPing, 4)
        {
            BitConverter.GetBytes(count).CopyTo(Data, 3);
        }

        public StartPingPacket(byte[] data) : base(data)
        {
        }

        public override StartPingPacket Deserialize()
        {
            // Reads the count in machine byte order; received data shorter than 7 bytes makes
            // BitConverter throw.
            Count = BitConverter.ToUInt32(Data, 3);
            return this;
        }
    }
}
