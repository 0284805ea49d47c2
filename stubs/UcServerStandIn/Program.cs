// Stand-in for the UC server: one server for every client of the suite, on 127.0.0.1, speaking BER/ROSE
// over TCP with the project's own BradaZa and IxmeRen classes.
// Usage: mono UcServerStandIn.exe [port] [dataFile]   (defaults 7222, ucserver.json next to the exe)
// Commands on stdin push events to the connected clients, e.g.
//   chat <from> <conversationId> <text>    a chat message (conversation id without "@" is a group chat)
//   sessions                               lists the connected sessions
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace UcServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 7222;
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ucserver.json");
            UcServerData.Load(dataFile);

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            UcServerSession.Print($"UC server stand-in listening on 127.0.0.1:{port} ({dataFile})");
            new Thread(() =>
            {
                while (true)
                {
                    Socket socket = listener.AcceptSocket();
                    UcServerSession.Print("connection from " + socket.RemoteEndPoint);
                    new UcServerSession(socket);
                }
            }) { IsBackground = true }.Start();

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                try
                {
                    UcServerSession.Command(line.Trim());
                }
                catch (Exception e)
                {
                    UcServerSession.Print("command failed: " + e.Message);
                }
            }
            // stdin closed (started in the background): keep serving
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
