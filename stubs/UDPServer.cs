// Stand-in for the SDP benchmark server.
#:project ../src/SDP/SDP.csproj
#:property PublishAot=false
using System.Net;
using System.Net.Sockets;
using SDP.PacketLibrary;

var server = new UdpClient(new IPEndPoint(IPAddress.Loopback, 9958));
server.Client.ReceiveBufferSize = 1 << 22;
var remote = new IPEndPoint(IPAddress.Any, 0);
uint left = 0;
while (true)
{
    var data = server.Receive(ref remote);
    var type = (PacketType)data[2];
    if (type == PacketType.StartPing)
    {
        left = new StartPingPacket(data).Deserialize().Count;
        Send(new MessagePacket("Servidor aguardando " + left + " pacotes").Serialize());
    }
    else if (type == PacketType.Ping && --left == 0)
    {
        Send(new PingEndPacket().Serialize());
    }
}

void Send(byte[] packet)
{
    server.Send(packet, packet.Length, remote);
}
