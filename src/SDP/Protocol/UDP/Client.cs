/*
 * Wraps a UdpClient tied to one remote endpoint: Connect fixes the peer, raises OnConnect and
 * starts a background thread that raises OnReceive for each datagram. Send and the receive loop
 * report a SocketException through OnDisconnect instead of throwing, and OnReceive handlers run on
 * that receive thread.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using SDP.Interface;

namespace SDP.Protocol.UDP
{
    public class Client : IClient
    {
        private readonly UdpClient socket = new UdpClient();

        public event Action<IClient, object> OnConnect;
        public event Action<IClient, object> OnDisconnect;
        public event Action<IClient, byte[]> OnReceive;

        public void Connect(string ip, int port)
        {
            // For UDP this only sets the default remote endpoint, so OnConnect fires without any
            // reply from the peer.
            socket.Connect(ip, port);
            OnConnect?.Invoke(this, null);
            // A background thread lets the process exit while Receive is blocked waiting for data.
            new Thread(Receive) { IsBackground = true }.Start();
        }

        public void Send(byte[] data)
        {
            try
            {
                socket.Send(data, data.Length);
            }
            catch (SocketException)
            {
                OnDisconnect?.Invoke(this, null);
            }
        }

        private void Receive()
        {
            var remote = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                try
                {
                    OnReceive?.Invoke(this, socket.Receive(ref remote));
                }
                catch (SocketException)
                {
                    OnDisconnect?.Invoke(this, null);
                }
            }
        }
    }
}
