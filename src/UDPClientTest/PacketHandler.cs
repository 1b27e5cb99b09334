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
            var type = (PacketType)data[2];
            switch (type)
            {
                case PacketType.None:
                    break;
                case PacketType.Ping:
                    var p1 = new PingPacket(data);
                    Process_PingPacket(p1.Deserialize());
                    break;
                case PacketType.PingEnd:
                    var p2 = new PingEndPacket(data);
                    Process_PingEndPacket(p2.Deserialize());
                    break;
                case PacketType.Message:
                    var p3 = new MessagePacket(data);
                    Process_MessagePacket(p3.Deserialize());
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
