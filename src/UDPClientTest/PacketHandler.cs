/*
 * Dispatches each received datagram by the type byte at index 2. It deserializes the datagram into
 * the matching packet class and acts on it: message text is printed, and an end-of-ping packet
 * stops the shared Clock that Program started before sending pings, then prints the elapsed ticks.
 */
using System;
using SDP.Interface;
using SDP.PacketLibrary;
using SDP.PacketLibrary.Serialization;

namespace SDP.UDPClientTest
{
    public static class PacketHandler
    {
        public static void Handle(IClient user, byte[] data)
        {
            // The type comes from the third byte, so data must hold at least three bytes, and any
            // type value not listed below throws.
            var type = (PacketType)data[2];
            switch (type)
            {
                case PacketType.None:
                    break;
                case PacketType.Ping:
                    Process_PingPacket(new PingPacket(data).Deserialize());
                    break;
                case PacketType.PingEnd:
                    Process_PingEndPacket(new PingEndPacket(data).Deserialize());
                    break;
                case PacketType.Message:
                    Process_MessagePacket(new MessagePacket(data).Deserialize());
                    break;
                default:
                    throw new Exception("Invalid packet");
            }
        }

        private static void Process_MessagePacket(MessagePacket packet)
        {
            Console.WriteLine(packet.Message);
        }

        private static void Process_PingPacket(PingPacket packet)
        {
            
        }

        private static void Process_PingEndPacket(PingEndPacket packet)
        {
            Clock.Stop();
            Console.WriteLine("Fim do benchmark");
            Console.WriteLine("Tempo decorrido: " + Clock.Ticks + " ms");
        }
    }
}
