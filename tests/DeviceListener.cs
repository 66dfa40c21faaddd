using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// Plays the device in the tests: listens on a loopback address, records every \r-ended
    /// command and answers getStatus with Status.
    /// </summary>
    public sealed class DeviceListener : IDisposable
    {
        readonly TcpListener _listener;
        readonly List<TcpClient> _clients = new List<TcpClient>();
        public readonly BlockingCollection<string> Commands = new BlockingCollection<string>();
        public readonly StringBuilder Raw = new StringBuilder();
        public volatile string Status;
        public volatile int Closed;

        // The timers of the library and the modules run on the thread pool while a test thread
        // waits: keep threads free for them on a two-core machine.
        static DeviceListener()
        {
            ThreadPool.SetMinThreads(16, 16);
        }

        public DeviceListener(string ip = "127.0.0.1")
        {
            _listener = new TcpListener(IPAddress.Parse(ip), 0);
            _listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public int Port { get { return ((IPEndPoint)_listener.LocalEndpoint).Port; } }

        void Accept()
        {
            try
            {
                while (true)
                {
                    var client = _listener.AcceptTcpClient();
                    lock (_clients) _clients.Add(client);
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception) { }
        }

        void Serve(TcpClient client)
        {
            var buffer = new byte[4096];
            var line = new StringBuilder();
            try
            {
                var stream = client.GetStream();
                int n;
                while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    var text = Encoding.UTF8.GetString(buffer, 0, n);
                    lock (Raw) Raw.Append(text);
                    foreach (char c in text)
                    {
                        if (c != '\r') { line.Append(c); continue; }
                        var command = line.ToString();
                        line.Clear();
                        if (command == "getStatus" && Status != null)
                        {
                            var reply = Encoding.UTF8.GetBytes(Status);
                            stream.Write(reply, 0, reply.Length);
                        }
                        Commands.Add(command);
                    }
                }
            }
            catch (Exception) { }
            Interlocked.Increment(ref Closed);
        }

        /// <summary>
        /// The next command that matches (by default any but getStatus), or null when none comes
        /// within ms; commands passed over are dropped.
        /// </summary>
        public string Next(int ms = 2000, Predicate<string> match = null)
        {
            match = match ?? (c => c != "getStatus");
            var end = DateTime.UtcNow.AddMilliseconds(ms);
            string command;
            while (Commands.TryTake(out command, Math.Max(0, (int)(end - DateTime.UtcNow).TotalMilliseconds)))
                if (match(command))
                    return command;
            return null;
        }

        public bool WaitForPoll(int ms = 3000)
        {
            return Next(ms, c => c == "getStatus") != null;
        }

        public void Dispose()
        {
            _listener.Stop();
            lock (_clients)
                foreach (var client in _clients)
                    client.Dispose();
        }

        /// <summary>Polls until the condition holds; false when it does not within ms.</summary>
        public static bool Until(Func<bool> condition, int ms = 3000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(ms);
            while (!condition())
            {
                if (DateTime.UtcNow > end)
                    return false;
                Thread.Sleep(10);
            }
            return true;
        }
    }
}
