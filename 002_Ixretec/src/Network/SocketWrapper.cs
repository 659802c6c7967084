using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Ixretec.ServerForTrackers.Common;

namespace Ixretec.Network
{
    /// <summary>
    /// A TCP client that sends and receives lines of text. LineReceived is raised on the socket's
    /// own thread, so a handler hands each line to the UI thread before it touches a form.
    /// </summary>
    public class SocketWrapper
    {
        private TcpClient client;
        private StreamWriter writer;

        public event StringEventHandler LineReceived;

        public bool Connected
        {
            get { return client != null && client.Connected; }
        }

        /// <summary>
        /// Throws SocketException when the connection is refused.
        /// </summary>
        public void Connect(String host, int port)
        {
            Close();
            client = new TcpClient();
            client.Connect(host, port);
            NetworkStream stream = client.GetStream();
            writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
            Thread readThread = new Thread(ReadLines) { IsBackground = true };
            readThread.Start(new StreamReader(stream, Encoding.UTF8));
        }

        public void SendLine(String line)
        {
            writer.WriteLine(line);
        }

        public void Close()
        {
            if (client != null)
            {
                client.Close();
                client = null;
            }
        }

        private void ReadLines(object reader)
        {
            try
            {
                String line;
                while ((line = ((StreamReader)reader).ReadLine()) != null)
                {
                    if (LineReceived != null)
                    {
                        LineReceived(this, new StringEventArgs(line));
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }
    }
}
