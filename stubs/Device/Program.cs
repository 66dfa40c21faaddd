// Stand-in for a networked device: listens on 127.0.0.1:PORT, prints each \r-ended command it
// receives and answers getStatus with the status file's KEY:value lines joined by \r, read afresh
// for each request. It changes no state on commands.
// Usage: dotnet run --project stubs/Device -- PORT STATUSFILE
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Device
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: Device PORT STATUSFILE");
                Environment.Exit(2);
            }
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("device listening on 127.0.0.1:{0}, status from {1}", args[0], args[1]);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() => Serve(client, args[1])) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client, string statusFile)
        {
            Console.WriteLine("connected: {0}", client.Client.RemoteEndPoint);
            var stream = client.GetStream();
            var buffer = new byte[4096];
            var command = new StringBuilder();
            int count;
            try
            {
                while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                    foreach (char c in Encoding.UTF8.GetString(buffer, 0, count))
                    {
                        if (c != '\r')
                        {
                            command.Append(c);
                            continue;
                        }
                        Console.WriteLine("command: {0}", command);
                        if (command.ToString() == "getStatus")
                        {
                            var reply = Encoding.UTF8.GetBytes(string.Join("\r", File.ReadAllLines(statusFile)) + "\r");
                            stream.Write(reply, 0, reply.Length);
                        }
                        command.Clear();
                    }
            }
            catch (IOException) { }
            Console.WriteLine("disconnected");
            client.Dispose();
        }
    }
}
