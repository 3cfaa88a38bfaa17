using System.Net.Sockets;
using System.Text;
using System.Net.Security;

namespace WelriFen.Receivers
{
    // State object for reading client data asynchronously  
    public class StateObject {  
        // Client  socket.  
        public Socket workSocket = null;  
        // Size of receive buffer.  
        public const int BufferSize = 1024;  
        // Receive buffer.  
        public SslStream stream = null;
        /// <summary>
        /// Holds up to 1024 bytes per read. Partial text accumulates in sb across reads.
        /// </summary>
        public byte[] buffer = new byte[BufferSize];  
        // Received data string.  
        public StringBuilder sb = new StringBuilder();  
    } 
}
