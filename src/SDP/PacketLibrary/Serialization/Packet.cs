/*
 * Base for every packet: a byte array holding a two-byte total length, a one-byte PacketType at
 * offset 2, then payload from offset 3, which subclasses write and read in place.
 */
using System;

namespace SDP.PacketLibrary.Serialization
{
    public abstract class Packet<T> where T : Packet<T>
    {
        protected readonly byte[] Data;

        protected Packet(byte[] data)
        {
            Data = data;
        }

        protected Packet(PacketType type, int payloadSize)
        {
            Data = new byte[3 + payloadSize];
            // The length counts the header too, so a 4-byte payload stores 7, in the machine's
            // byte order.
            BitConverter.GetBytes((ushort)Data.Length).CopyTo(Data, 0);
            Data[2] = (byte)type;
        }

        public byte[] Serialize()
        {
            return Data;
        }

        public virtual T Deserialize()
        {
            return (T)this;
        }
    }
}
