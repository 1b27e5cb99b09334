/*
 * Console benchmark client that asks for a server IP and connects a UDP client on port 9958. It
 * then repeatedly reads a payload size and a packet count and sends that many ping packets. The
 * shared Clock is started here and stopped by PacketHandler when the end packet arrives, so each
 * round's time is printed from the receive callback.
 */
using System;
using SDP.PacketLibrary.Serialization;
using SDP.PacketLibrary;

namespace SDP.UDPClientTest
{
    class Program
    {
        #region Some setup
        // ReSharper disable once MemberInitializerValueIgnored
        private static readonly ConsoleColor InitialForegroundColor = Console.ForegroundColor;
        const ConsoleColor ServerForegroundColor = ConsoleColor.Red;
        const ConsoleColor ClientForegroundColor = ConsoleColor.Yellow;
        #endregion

        static void Main(string[] args)
        {
            Console.WriteLine("Digite o IP do servidor");
            var ip = Console.ReadLine();

            var client = new Protocol.UDP.Client();

            client.OnConnect += client_OnConnect;
            client.OnDisconnect += client_OnDisconnect;
            client.OnReceive += client_OnReceive;
            client.Connect(ip, 9958);

            while (true)
            {
                // Both reads use Parse, so empty or non-numeric input, or a size above 65535,
                // throws out of Main.
                var tamMensagem = ushort.Parse(Console.ReadLine());

                Console.WriteLine("Digite o numero de pacotes a serem enviados");
                var numPacotes = uint.Parse(Console.ReadLine());

                Console.WriteLine("Iniciando benchmark, numero de testes: " + numPacotes);
                // The count goes out in its own packet before the clock starts, so the measured
                // span runs from the pings to the end packet's arrival.
                client.Send(new StartPingPacket(numPacotes).Serialize());
                Clock.Start();
                for(int i = 0; i < numPacotes; i++)
                {
                    client.Send(new PingPacket(tamMensagem).Serialize());
                }
            }
            
        }

        static void client_OnReceive(Interface.IClient sender, byte[] arg)
        {
            // PacketHandler's output appears in the client colour, then the colour captured at
            // startup is restored.
            Console.ForegroundColor = ClientForegroundColor;
            Console.WriteLine("Client: -OnReceive | Data: " + arg.Length + " bytes");
            PacketHandler.Handle(sender, arg);
            Console.ForegroundColor = InitialForegroundColor;
        }

        static void client_OnDisconnect(Interface.IClient sender, object arg)
        {
            Console.WriteLine("Client disconnected");
        }

        static void client_OnConnect(Interface.IClient sender, object arg)
        {
            Console.WriteLine("Client connected");
        }

        
    }
}
