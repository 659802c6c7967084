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
            get
            {
                TcpClient current = client;
                return current != null && current.Connected;
            }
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
            TcpClient readClient = client;
            StreamReader reader = new StreamReader(stream, Encoding.UTF8);
            Thread readThread = new Thread(() => ReadLines(readClient, reader)) { IsBackground = true };
            readThread.Start();
        }

        public void SendLine(String line)
        {
            writer.WriteLine(line);
        }

        public void Close()
        {
            // The read thread may let the client go at the same time, so it is taken in one step.
            TcpClient closing = Interlocked.Exchange(ref client, null);
            if (closing != null)
            {
                closing.Close();
            }
        }

        /// <summary>
        /// Reads until the other side closes the connection, then closes this side, so the
        /// wrapper no longer reports itself connected.
        /// </summary>
        private void ReadLines(TcpClient readClient, StreamReader reader)
        {
            try
            {
                String line;
                while ((line = reader.ReadLine()) != null)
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
            // A later Connect may already have replaced the client; only this thread's own is let go.
            Interlocked.CompareExchange(ref client, null, readClient);
            readClient.Close();
        }
    }
}
