/*
 * Carries a UTF-8 text payload after the three-byte header: the string constructor encodes it for
 * sending, while the byte constructor wraps received data and Deserialize decodes Message from
 * offset 3.
 */
using System.Text;
using SDP.PacketLibrary.Serialization;

namespace SDP.PacketLibrary
{
    public class MessagePacket : Packet<MessagePacket>
    {
        public string Message { get; private set; }

        public MessagePacket(string message) : base(PacketType.Message, Encoding.UTF8.GetByteCount(message))
        {
            Encoding.UTF8.GetBytes(message).CopyTo(Data, 3);
        }

        public MessagePacket(byte[] data) : base(data)
        {
        }

        public override MessagePacket Deserialize()
        {
            Message = Encoding.UTF8.GetString(Data, 3, Data.Length - 3);
            return this;
        }
    }
}
