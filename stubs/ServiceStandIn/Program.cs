// Stand-in for the Server for Trackers service, the host program this project does not hold.
// It reads a service settings file, listens on 127.0.0.1 on the file's control and data server
// ports, announces the comm links the file configures to each controller that connects, and
// answers the controller's messages (see the README for the message format). It sends nothing to
// any modem: a send is answered with the status the link would report.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Ixretec.ServerForTrackers.Common;

namespace Ixretec.ServerForTrackers.ServiceStandIn
{
    public static class Program
    {
        private static readonly List<StreamWriter> dataClients = new List<StreamWriter>();
        private static List<string[]> commLinks;

        public static void Main(string[] args)
        {
            ServiceSettings settings = ServiceSettings.Load(args[0]);
            commLinks = GetCommLinks(settings);

            TcpListener controlServer = new TcpListener(IPAddress.Loopback, settings.ControlServerPort);
            TcpListener dataServer = new TcpListener(IPAddress.Loopback, settings.DataServer.Port);
            controlServer.Start();
            dataServer.Start();
            Console.WriteLine("Control server on port {0}, data server on port {1}, {2} comm links.", settings.ControlServerPort, settings.DataServer.Port, commLinks.Count);

            new Thread(() => AcceptDataClients(dataServer)) { IsBackground = true }.Start();
            while (true)
            {
                TcpClient client = controlServer.AcceptTcpClient();
                new Thread(() => ServeController(client)) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// One entry a comm link: ID, type and name.
        /// </summary>
        public static List<string[]> GetCommLinks(ServiceSettings settings)
        {
            var links = new List<string[]>();
            AddCommLinks(links, CommLinkType.EmailAccount, settings.EmailAccounts.Select(x => x.DisplayName));
            AddCommLinks(links, CommLinkType.ServerModem, settings.ServerModems.Select(x => x.Port));
            AddCommLinks(links, CommLinkType.SbdDirectIPAccount, settings.SbdDirectIPAccounts.Select(x => x.DisplayName));
            AddCommLinks(links, CommLinkType.TcpProtocolServer, settings.TcpProtocolServers.Select(x => x.DisplayName));
            AddCommLinks(links, CommLinkType.RudicsAccount, settings.RudicsAccounts.Select(x => x.DisplayName));
            return links;
        }

        private static void AddCommLinks(List<string[]> links, CommLinkType type, IEnumerable<string> names)
        {
            int index = 0;
            foreach (string name in names)
            {
                links.Add(new[] { type + "-" + (++index), type.ToString(), name });
            }
        }

        private static void AcceptDataClients(TcpListener dataServer)
        {
            while (true)
            {
                TcpClient client = dataServer.AcceptTcpClient();
                lock (dataClients)
                {
                    dataClients.Add(new StreamWriter(client.GetStream(), new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" });
                }
            }
        }

        private static void ServeController(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
                try
                {
                    writer.WriteLine("ACT\tController connected from " + client.Client.RemoteEndPoint + ".");
                    foreach (string[] link in commLinks)
                    {
                        writer.WriteLine(string.Join("\t", "ADD", link[0], link[1], link[2], "Ready"));
                    }
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        foreach (string reply in Answer(line))
                        {
                            writer.WriteLine(reply);
                        }
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>
        /// The replies to one message from the controller; a send is also passed on to the data
        /// clients.
        /// </summary>
        public static List<string> Answer(string line)
        {
            var replies = new List<string>();
            string[] fields = line.Split('\t');
            if (fields[0] != "SND" || fields.Length < 6)
            {
                replies.Add("ACT\tUnknown message: " + fields[0]);
                return replies;
            }
            string linkId = fields[1], protocol = fields[2], remoteModem = fields[3], hex = fields[4];
            string[] link = commLinks.FirstOrDefault(x => x[0] == linkId);
            if (link == null && protocol != "TCP")
            {
                replies.Add("ACT\tNo comm link " + linkId + ".");
                return replies;
            }
            string linkName = link == null ? "TCP" : link[2];
            if (fields[5] == "1")
            {
                replies.Add(string.Join("\t", "SND", linkId, GetSmsSubmitPdu(remoteModem, hex)));
                replies.Add(string.Format("ACT\tSMS PDU for {0} computed for {1}.", remoteModem, linkName));
                return replies;
            }
            string status = string.Format("Sent {0} bytes to {1} by {2}", hex.Length / 2, remoteModem, protocol);
            replies.Add(string.Join("\t", "CON", linkId, status));
            replies.Add(string.Format("ACT\t{0}: {1}.", linkName, status));
            lock (dataClients)
            {
                foreach (StreamWriter dataClient in dataClients.ToList())
                {
                    try
                    {
                        dataClient.WriteLine(string.Format("{0} {1} to {2}: {3}", DateTime.UtcNow.ToString("u"), protocol, remoteModem, hex));
                    }
                    catch (IOException)
                    {
                        dataClients.Remove(dataClient);
                    }
                }
            }
            return replies;
        }

        /// <summary>
        /// An SMS-SUBMIT PDU with 8-bit data: the default service centre, the destination number
        /// in swapped semi-octets (international when it starts with +), then the data.
        /// </summary>
        public static string GetSmsSubmitPdu(string number, string dataHex)
        {
            string digits = new string(number.Where(char.IsDigit).ToArray());
            string semiOctets = digits.Length % 2 == 1 ? digits + "F" : digits;
            var pdu = new StringBuilder("00" + "01" + "00");
            pdu.Append(digits.Length.ToString("X2"));
            pdu.Append(number.TrimStart().StartsWith("+") ? "91" : "81");
            for (int i = 0; i < semiOctets.Length; i += 2)
            {
                pdu.Append(semiOctets[i + 1]).Append(semiOctets[i]);
            }
            pdu.Append("00" + "04");
            pdu.Append((dataHex.Length / 2).ToString("X2"));
            pdu.Append(dataHex.ToUpperInvariant());
            return pdu.ToString();
        }
    }
}
