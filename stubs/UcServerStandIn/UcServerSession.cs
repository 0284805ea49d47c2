// Stand-in for the UC server: one client connection, the server side of the ROSE interface.
// Each area of operations lives in its own part of this partial class (UcServerSession.<Area>.cs):
// a part overrides the OnInvoke_asn... / OnEvent handlers of its area; OnInvoke below hands every
// incoming invoke to each dispatcher of ENetROSEInterfaceROSE until one knows the operation.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using BradaZa;
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;
using Jallavik.Shared.Common;

namespace UcServerStandIn
{
    public partial class UcServerSession : ENetROSEInterfaceROSE
    {
        public static readonly List<UcServerSession> Sessions = new List<UcServerSession>();
        static readonly object s_printLock = new object();

        static readonly MethodInfo[] s_dispatchers = typeof(ENetROSEInterfaceROSE).GetMethods()
            .Where(m => (m.Name.StartsWith("OnInvokeENetUC_") || m.Name == "OnInvokeENetROSEInterfaceROSE") && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == typeof(InvokePDU))
            .ToArray();

        /// <summary>The user logged on with this session, null before Logon.</summary>
        public UcUser User;

        readonly TransportLayer_TCP m_transport;
        readonly ENetAsnFraming m_framing;

        /// <summary>Server side of an accepted socket: the client's transport, already connected.</summary>
        class AcceptedTransport : TransportLayer_TCP
        {
            public AcceptedTransport(Socket socket)
                : base(new UCAddressInformation { sIPAddress = ((IPEndPoint)socket.RemoteEndPoint).Address.ToString(), iPort = ((IPEndPoint)socket.RemoteEndPoint).Port })
            {
                m_TcpSocket = socket;
                m_eStatus = E_STATUSTYP.CONNECTED;
            }
        }

        public UcServerSession(Socket socket)
        {
            m_transport = new AcceptedTransport(socket);
            m_framing = new ENetAsnFraming();
            m_framing.transportLayer = m_transport;
            transportLayer = m_framing;
            m_transport.dataSink = m_framing;
            m_framing.dataSink = this;
            m_transport.DisconnectEvent += (s, e) =>
            {
                lock (Sessions) Sessions.Remove(this);
                Print($"{Name}: disconnected");
            };
            foreach (Action<UcServerSession> init in s_sessionInits ?? new List<Action<UcServerSession>>())
                init(this);
            lock (Sessions) Sessions.Add(this);
            m_framing.StartProcessing();
            m_transport.StartProcessing();
        }

        public string Name => User?.name ?? "session " + m_transport.RemotePort;

        public override long OnInvoke(InvokePDU pinvoke)
        {
            long lRes = ROSE_REJECT_UNKNOWNOPERATION;
            foreach (MethodInfo dispatcher in s_dispatchers)
            {
                try
                {
                    lRes = (long)dispatcher.Invoke(this, new object[] { pinvoke });
                }
                catch (TargetInvocationException e)
                {
                    Print($"{Name}: operation {pinvoke.operationValue} failed: {e.InnerException}");
                    return ROSE_REJECT_MISTYPEDARGUMENT;
                }
                if (lRes != ROSE_REJECT_UNKNOWNOPERATION)
                    break;
            }
            if (lRes == ROSE_REJECT_UNKNOWNOPERATION)
                Print($"{Name}: operation {pinvoke.operationValue} not answered by the stand-in");
            return lRes;
        }

        public static void Print(string text)
        {
            lock (s_printLock)
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + text);
        }

        static Dictionary<string, Action<string[]>> s_commands;
        static List<Action<UcServerSession>> s_sessionInits;

        /// <summary>Registers a command typed on stdin (its first word is the name). Area parts call it from a static field initializer.</summary>
        public static bool AddCommand(string name, Action<string[]> command)
        {
            (s_commands = s_commands ?? new Dictionary<string, Action<string[]>>())[name] = command;
            return true;
        }

        /// <summary>Registers what each new session does first, e.g. subscribing the events of an area.</summary>
        public static bool AddSessionInit(Action<UcServerSession> init)
        {
            (s_sessionInits = s_sessionInits ?? new List<Action<UcServerSession>>()).Add(init);
            return true;
        }

        static readonly bool s_sessionsCommand = AddCommand("sessions", words =>
        {
            lock (Sessions)
                foreach (UcServerSession s in Sessions)
                    Print(s.Name);
        });

        /// <summary>Runs a command typed on stdin.</summary>
        public static void Command(string line)
        {
            if (line.Length == 0)
                return;
            string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (s_commands.TryGetValue(words[0], out Action<string[]> command))
                command(words);
            else
                Print("commands: " + string.Join(", ", s_commands.Keys));
        }

        /// <summary>
        /// Fills the null fields of an ASN.1 value with empty values, so that a result whose schema
        /// requires many fields can be encoded. Choices and open types stay null.
        /// </summary>
        public static T Complete<T>(T value, int depth = 0) where T : Asn1Type
        {
            foreach (FieldInfo f in value.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (f.GetValue(value) != null || f.Name.StartsWith("extElem"))
                    continue;
                Type t = f.FieldType;
                object v = null;
                if (t == typeof(Asn1UTF8String)) v = new Asn1UTF8String("");
                else if (t == typeof(Asn1Integer)) v = new Asn1Integer(0);
                else if (t == typeof(Asn1Boolean)) v = new Asn1Boolean(false);
                else if (t == typeof(Asn1OctetString)) v = new Asn1OctetString(new byte[0]);
                else if (t.IsArray && f.Name == "elements") v = Array.CreateInstance(t.GetElementType(), 0);
                else if (typeof(Asn1Real).IsAssignableFrom(t)) v = Activator.CreateInstance(t, 0.0);
                else if (typeof(Asn1Type).IsAssignableFrom(t) && !typeof(Asn1Choice).IsAssignableFrom(t) && !typeof(Asn1OpenType).IsAssignableFrom(t)
                    && depth < 6 && t.GetConstructor(Type.EmptyTypes) != null)
                    v = Complete((Asn1Type)Activator.CreateInstance(t), depth + 1);
                f.SetValue(value, v);
            }
            return value;
        }
    }
}
