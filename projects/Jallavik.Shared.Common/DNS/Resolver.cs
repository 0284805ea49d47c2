/*
 * Sends one DNS query over UDP to the IPv4 name servers of the machine's active network
 * interfaces, one after another, and parses the first reply whose ID matches. The constructor
 * gathers the servers. Query packs a 12-byte header and the bytes of Question.Data, then hands the
 * reply to Response. Response reads the header counts and fills its three record lists from one
 * RecordReader. When no server answers with that ID, Query returns an empty Response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;

namespace Jallavik.Shared.Common.DNS
{
    /// <summary>
    /// The question of a query: name, type and class.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Question
    {
        public string QName;
        public QType QType;
        public QClass QClass;

        public Question(string qName, QType qType, QClass qClass)
        {
            QName = qName;
            QType = qType;
            QClass = qClass;
        }

        /// <summary>
        /// Wire format of the question: each dot-separated label gets a length byte in front, and a
        /// 0 byte ends the name. Type and class follow as big-endian 16-bit values, so
        /// "example.com." gives 7 example 3 com 0 and four more bytes.
        /// </summary>
        internal byte[] Data
        {
            get
            {
                List<byte> data = new List<byte>();
                foreach (string label in QName.TrimEnd('.').Split('.'))
                {
                    data.Add((byte)label.Length);
                    data.AddRange(Encoding.ASCII.GetBytes(label));
                }
                data.AddRange(new byte[] { 0, (byte)((ushort)QType >> 8), (byte)QType, (byte)((ushort)QClass >> 8), (byte)QClass });
                return data.ToArray();
            }
        }
    }

    /// <summary>
    /// The answer to a query; RecordsRR holds the answer, authority and additional records.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Response
    {
        public List<AnswerRR> Answers = new List<AnswerRR>();
        public List<AuthorityRR> Authorities = new List<AuthorityRR>();
        public List<AdditionalRR> Additionals = new List<AdditionalRR>();

        public Response()
        {
        }

        public Response(byte[] data)
        {
            // Position 4 skips the ID and flags, so the four reads take the question, answer,
            // authority and additional counts in that order.
            RecordReader rr = new RecordReader(data) { Position = 4 };
            int questions = rr.ReadUInt16(), answers = rr.ReadUInt16(), authorities = rr.ReadUInt16(), additionals = rr.ReadUInt16();
            for (int i = 0; i < questions; i++)
            {
                // Questions are not kept: the name is read only to get past it, then 4 bytes skip
                // its type and class.
                rr.ReadDomainName();
                rr.Position += 4;
            }
            for (int i = 0; i < answers; i++)
            {
                Answers.Add(new AnswerRR(rr));
            }
            for (int i = 0; i < authorities; i++)
            {
                Authorities.Add(new AuthorityRR(rr));
            }
            for (int i = 0; i < additionals; i++)
            {
                Additionals.Add(new AdditionalRR(rr));
            }
        }

        public RR[] RecordsRR
        {
            get { return Answers.Cast<RR>().Concat(Authorities).Concat(Additionals).ToArray(); }
        }
    }

    /// <summary>
    /// A small DNS client: sends the query over UDP to the name servers of this machine in turn.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Resolver
    {
        /// <summary>
        /// Shared by all instances and seeded from the tick count. It is raised once per query and
        /// wraps from 65535 to 0.
        /// </summary>
        private static ushort m_Id = (ushort)Environment.TickCount;

        public List<IPEndPoint> DnsServers = new List<IPEndPoint>();
        public int TimeOut = 2000;

        public Resolver()
        {
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.OperationalStatus != OperationalStatus.Up)
                {
                    continue;
                }
                foreach (IPAddress address in nic.GetIPProperties().DnsAddresses)
                {
                    IPEndPoint ep = new IPEndPoint(address, 53);
                    // Only IPv4 servers on port 53 are kept, and each is added once even when
                    // several interfaces list it.
                    if (address.AddressFamily == AddressFamily.InterNetwork && !DnsServers.Contains(ep))
                    {
                        DnsServers.Add(ep);
                    }
                }
            }
        }

        public Response Query(string name, QType qtype)
        {
            ushort id = ++m_Id;
            // Header: big-endian ID, flags 0x0100 asking for recursion, one question and no other
            // records.
            List<byte> request = new List<byte> { (byte)(id >> 8), (byte)id, 0x01, 0x00, 0, 1, 0, 0, 0, 0, 0, 0 };
            request.AddRange(new Question(name, qtype, QClass.IN).Data);
            foreach (IPEndPoint server in DnsServers)
            {
                using (UdpClient udp = new UdpClient(server.AddressFamily))
                {
                    // Receive waits at most TimeOut ms; when that runs out it throws a
                    // SocketException, which moves on to the next server.
                    udp.Client.ReceiveTimeout = TimeOut;
                    try
                    {
                        udp.Send(request.ToArray(), request.Count, server);
                        IPEndPoint from = null;
                        byte[] data = udp.Receive(ref from);
                        // A reply shorter than a header, or with another ID, is dropped and the
                        // next server is asked.
                        if (data.Length >= 12 && (data[0] << 8 | data[1]) == id)
                        {
                            return new Response(data);
                        }
                    }
                    catch (SocketException)
                    {
                        // no answer from this server: the next one is asked
                    }
                }
            }
            return new Response();
        }
    }
}
