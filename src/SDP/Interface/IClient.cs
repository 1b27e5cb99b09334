/*
 * Abstracts a sender of raw byte buffers; the UDP client implements it.
 */
namespace SDP.Interface
{
    public interface IClient
    {
        void Send(byte[] data);
    }
}
