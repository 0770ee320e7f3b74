/*
 * Declares ClientInfo, a class holding no state, with only an empty constructor.
 */
using System.Net.Sockets;

namespace EvlaVia.BookCore.Common.Net
{
    public class ClientInfo
    {
        public ClientInfo()
        {
        }
    }
}
