using System;
using System.Net;
using System.Net.Sockets;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using IxmeRen;
using Jallavik.Shared.Common;
using Xunit;

namespace IxmeRen.Tests
{
    /// <summary>
    /// Two ENetROSEInterfaceROSE endpoints joined over a loopback TCP connection, each with
    /// TransportLayer_TCP and ENetAsnFraming. The server answers asnCheckConnection (with an
    /// error while Fail is set) and leaves asnGetTime unanswered.
    /// </summary>
    public class RoseLoopbackTests : IDisposable
    {
        /// <summary>
        /// Both ends use this class; in these tests only the server's handlers receive invokes.
        /// </summary>
        private class Endpoint : ENetROSEInterfaceROSE
        {
            public bool Fail;

            public override long OnInvoke(InvokePDU invoke)
            {
                // Returning ROSE_NOERROR without sending anything leaves asnGetTime unanswered,
                // which UnansweredInvokeEndsAtItsTimeout relies on; every other operation goes to
                // the generated dispatch.
                if (invoke.operationValue.mValue == OPID_asnGetTime)
                    return ROSE_NOERROR;
                return OnInvokeENetUC_TransportROSE(invoke);
            }

            public override InvokeResult OnInvoke_asnCheckConnection(AsnCheckConnectionArgument argument, AsnCheckConnectionResult result, AsnRequestError error)
            {
                // While Fail is set, the error fields filled here are what
                // HandlersErrorComesBackAsReturnError reads back on the client.
                if (Fail)
                {
                    error.iErrorDetail = new Asn1Integer(42);
                    error.u8sErrorString = new Asn1UTF8String("check failed");
                    return InvokeResult.returnError;
                }
                result.u8sServerVersion = new Asn1UTF8String("7.0");
                result.u8sProductVersion = new Asn1UTF8String("stand-in");
                result.iProtocolVersion = new Asn1Integer(70);
                result.iOEMID = new Asn1Integer(1);
                result.u8sCookie = new Asn1UTF8String("");
                return InvokeResult.returnResult;
            }
        }

        /// <summary>The server's side of an accepted connection.</summary>
        private class AcceptedTransport : TransportLayer_TCP
        {
            /// <summary>
            /// The socket is already connected, so the host and port given to the base only satisfy
            /// its constructor; nothing connects with them.
            /// </summary>
            public AcceptedTransport(Socket socket) : base("127.0.0.1", ((IPEndPoint)socket.RemoteEndPoint).Port)
            {
                // Connect is never called on this side, so the accepted socket and the CONNECTED
                // status are set directly.
                m_TcpSocket = socket;
                m_eStatus = E_STATUSTYP.CONNECTED;
            }
        }

        private readonly TransportLayer_TCP m_ClientTransport, m_ServerTransport;
        private readonly Endpoint m_Client = new Endpoint(), m_Server = new Endpoint();

        public RoseLoopbackTests()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            m_ClientTransport = new TransportLayer_TCP("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            // Connect completes into the listener's backlog, so the AcceptSocket below returns at
            // once.
            Assert.Equal(0, m_ClientTransport.Connect());
            m_ServerTransport = new AcceptedTransport(listener.AcceptSocket());
            // Stopping the listener closes only the listening socket; the accepted connection
            // stays open.
            listener.Stop();
            Join(m_ClientTransport, m_Client);
            Join(m_ServerTransport, m_Server);
        }

        /// <summary>
        /// Wires the chain in both directions before anything starts. The framing starts before the
        /// transport, so data the transport reads already has a running receiver.
        /// </summary>
        private static void Join(TransportLayer_TCP transport, SnaccROSEBase protocol)
        {
            ENetAsnFraming framing = new ENetAsnFraming();
            framing.transportLayer = transport;
            protocol.transportLayer = framing;
            transport.dataSink = framing;
            framing.dataSink = protocol;
            framing.StartProcessing();
            transport.StartProcessing();
        }

        public void Dispose()
        {
            // The protocols stop before their transports disconnect.
            m_Client.StopProcessing();
            m_Server.StopProcessing();
            m_ClientTransport.Disconnect();
            m_ServerTransport.Disconnect();
        }

        [Fact]
        public void InvokeReturnsTheHandlersResult()
        {
            AsnCheckConnectionResult result = new AsnCheckConnectionResult();
            Assert.Equal(SnaccROSEBase.ROSE_NOERROR, m_Client.Invoke_asnCheckConnection(new AsnCheckConnectionArgument(), result, new AsnRequestError(), 5000));
            Assert.Equal("7.0", result.u8sServerVersion.mValue);
            Assert.Equal(70, result.iProtocolVersion.mValue);
        }

        [Fact]
        public void HandlersErrorComesBackAsReturnError()
        {
            m_Server.Fail = true;
            AsnRequestError error = new AsnRequestError();
            Assert.Equal(SnaccROSEBase.ROSE_ERROR, m_Client.Invoke_asnCheckConnection(new AsnCheckConnectionArgument(), new AsnCheckConnectionResult(), error, 5000));
            Assert.Equal(42, error.iErrorDetail.mValue);
            Assert.Equal("check failed", error.u8sErrorString.mValue);
        }

        [Fact]
        public void UnknownOperationComesBackAsReject()
        {
            // 99999 is not an operation the server handles, so it answers with a reject instead of
            // letting the call time out.
            Assert.Equal(SnaccROSEBase.ROSE_REJECT_UNKNOWNOPERATION, m_Client.AsnInvoke(new AsnCheckConnectionArgument(), new AsnCheckConnectionResult(), new AsnRequestError(), 5000, 99999));
        }

        [Fact]
        public void UndecodableInvokeIsRejectedUnderItsOwnInvokeId()
        {
            // The first invoke takes id 1; the second one's argument claims 5 octets but holds 1.
            Assert.Equal(SnaccROSEBase.ROSE_NOERROR, m_Client.Invoke_asnCheckConnection(new AsnCheckConnectionArgument(), new AsnCheckConnectionResult(), new AsnRequestError(), 5000));
            DateTime start = DateTime.UtcNow;
            long result = m_Client.AsnInvoke(new Asn1OpenType(new byte[] { 0x30, 0x05, 0x02 }), new AsnCheckConnectionResult(), new AsnRequestError(), 3000, ENetROSEInterfaceROSE.OPID_asnCheckConnection);
            Assert.Equal(SnaccROSEBase.ROSE_REJECT_MISTYPEDARGUMENT, result);
            // The bound stays below the 3000 ms timeout, so the result must be a reject matched to
            // this invoke rather than a timeout.
            Assert.InRange((DateTime.UtcNow - start).TotalMilliseconds, 0, 2500);
        }

        [Fact]
        public void SendOnAClosedSocketReportsAnError()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            using (TcpClient peer = new TcpClient())
            {
                peer.Connect((IPEndPoint)listener.LocalEndpoint);
                Socket socket = listener.AcceptSocket();
                listener.Stop();
                AcceptedTransport transport = new AcceptedTransport(socket);
                // The socket is closed after the transport took it, so Send meets a closed socket;
                // -1 is its error result.
                socket.Close();
                Assert.Equal(-1, transport.Send(new byte[] { 0 }));
            }
        }

        [Fact]
        public void UnansweredInvokeEndsAtItsTimeout()
        {
            DateTime start = DateTime.UtcNow;
            Assert.Equal(SnaccROSEBase.ROSE_TE_TIMEOUT, m_Client.Invoke_asnGetTime(new AsnGetTimeArgument(), new AsnGetTimeResult(), new AsnRequestError(), 300));
            // The lower bound sits just under the 300 ms timeout to allow for timer granularity;
            // the upper bound is deliberately loose.
            Assert.InRange((DateTime.UtcNow - start).TotalMilliseconds, 250, 4000);
        }
    }
}
