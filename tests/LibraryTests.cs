/*
 * Tests the SyteMex PELSABEX_Device client and its Log class against a DeviceListener on loopback.
 * Each device test subscribes to the device's static events, calls Init with an address, port and
 * poll time, and then waits on a BlockingCollection or on the listener's recorded commands, using
 * bounded timeouts. The handlers are removed and Stop is called in finally blocks so that no
 * subscription or connection carries over to the next test. The log test redirects Console.Out and
 * Console.Error into StringWriters and checks where each level's text lands.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using SyteMex;
using Xunit;

// The device events are static and shared, and the log tests swap the console: run one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class LibraryTests
    {
        [Fact]
        public void Connect_ReportsConnectedAndRefused()
        {
            var events = new BlockingCollection<DeviceConnectedEventArgs>();
            PELSABEX_Device.DeviceConnectedHandler handler = e => events.Add(e);
            PELSABEX_Device.DeviceConnected += handler;
            // Binding to port 0 lets the OS pick a free port, and stopping the listener at once
            // leaves nothing listening there, so the second Init below is expected to be refused.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int unused = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            var device = new PELSABEX_Device();
            var refused = new PELSABEX_Device();
            try
            {
                using (var listener = new DeviceListener())
                {
                    device.Init("127.0.0.1", (ushort)listener.Port, 100, 0, 0);
                    DeviceConnectedEventArgs e;
                    // The handler is subscribed to a static event, so it also catches events from
                    // any other device. The 2000 ms TryTake bounds the wait instead of hanging the
                    // test.
                    Assert.True(events.TryTake(out e, 2000));
                    Assert.Equal("127.0.0.1", e.IP);
                    Assert.Equal(1, e.Connected);

                    refused.Init("127.0.0.1", (ushort)unused, 100, 0, 0);
                    Assert.True(events.TryTake(out e, 2000));
                    Assert.Equal("127.0.0.1", e.IP);
                    Assert.Equal(0, e.Connected);
                }
            }
            finally
            {
                // Without this removal the handler would stay on the static event and add to a
                // collection that no later test reads.
                PELSABEX_Device.DeviceConnected -= handler;
                device.Stop();
                refused.Stop();
            }
        }

        [Fact]
        public void Status_IsPolledAndRaisedOnTheModelsEvent()
        {
            var events = new BlockingCollection<N2400EncoderEventArgs>();
            PELSABEX_Device.N2400EncoderHandler handler = e => events.Add(e);
            PELSABEX_Device.N2400Encoder += handler;
            var device = new PELSABEX_Device();
            try
            {
                using (var listener = new DeviceListener())
                {
                    listener.Status = Replies.Text(Replies.N2400Encoder);
                    var clock = Stopwatch.StartNew();
                    device.Init("127.0.0.1", (ushort)listener.Port, 20, 0, 0);
                    Assert.True(listener.WaitForPoll());
                    // The poll time is 20, yet the first getStatus is expected only between 900
                    // and 2500 ms after Init, which is well after a single 200 ms period.
                    Assert.InRange(clock.ElapsedMilliseconds, 900, 2500);
                    N2400EncoderEventArgs e;
                    Assert.True(events.TryTake(out e, 2000));
                    Assert.Equal("N2412A", e.Model);
                    Assert.Equal(1234, e.OutputStream);
                    Assert.Equal("00:11:22:33:44:55", e.Mac);
                    // polltime 20 asks again every 200 ms
                    clock.Restart();
                    Assert.True(listener.WaitForPoll());
                    // One 200 ms period is checked with a 100 to 900 ms window, which leaves room
                    // for thread-pool and timer delays.
                    Assert.InRange(clock.ElapsedMilliseconds, 100, 900);
                }
            }
            finally
            {
                PELSABEX_Device.N2400Encoder -= handler;
                device.Stop();
            }
        }

        [Fact]
        public void SendCommand_EndsWithReturnAndAsksForStatusSoonAfter()
        {
            var device = new PELSABEX_Device();
            try
            {
                using (var listener = new DeviceListener())
                {
                    // A poll time of 1000 gives a 10 s period, so a getStatus that arrives within
                    // the 500 ms allowed below cannot be the regular poll and must follow the
                    // command.
                    device.Init("127.0.0.1", (ushort)listener.Port, 1000, 0, 0);
                    device.SendCommand("mute");
                    Assert.Equal("mute", listener.Next());
                    Assert.True(listener.WaitForPoll(500));
                    // Raw holds the bytes in the order they arrived, so this checks both the \r
                    // terminator and that the status request came right after the command. Serve
                    // appends to Raw on another thread, so it is locked while read.
                    lock (listener.Raw) Assert.StartsWith("mute\rgetStatus\r", listener.Raw.ToString());
                }
            }
            finally { device.Stop(); }
        }

        [Fact]
        public void Stop_ClosesTheConnectionAndThePolling()
        {
            var device = new PELSABEX_Device();
            using (var listener = new DeviceListener())
            {
                device.Init("127.0.0.1", (ushort)listener.Port, 20, 0, 0);
                Assert.True(listener.WaitForPoll());
                device.Stop();
                // Closed counts the Serve loops that have ended; reaching 1 means the device's
                // only connection was closed.
                Assert.True(DeviceListener.Until(() => listener.Closed == 1));
                // Commands queued before Stop, including earlier getStatus requests, are drained
                // so that only requests made after Stop can make the next check fail.
                while (listener.Commands.TryTake(out _)) { }
                // 600 ms covers three 200 ms poll periods with no getStatus arriving.
                Assert.False(listener.WaitForPoll(600));
            }
        }

        [Fact]
        public void Log_WritesEachLevelWhereItsFlagsSay()
        {
            // The original writers are kept so the finally block can restore the real console even
            // when a Log call throws.
            var stdout = Console.Out;
            var stderr = Console.Error;
            var outText = new StringWriter();
            var errText = new StringWriter();
            Console.SetOut(outText);
            Console.SetError(errText);
            try
            {
                var fileOnly = new Log(true, false, false);
                fileOnly.Warn("warn {0}", 1);
                fileOnly.Debug("debug {0}", 1);
                var consoleOnly = new Log(false, true, false);
                consoleOnly.Error("error {0}", 2);
                consoleOnly.Exception(new InvalidOperationException("boom"), "failed {0}", 3);
            }
            finally
            {
                Console.SetOut(stdout);
                Console.SetError(stderr);
            }
            // With the first constructor flag set, warnings are expected on Console.Error and
            // debug text is expected nowhere. With the second flag set, errors and exceptions are
            // expected on Console.Out with level tags and the exception's message.
            Assert.Contains("warn 1", errText.ToString());
            Assert.DoesNotContain("warn 1", outText.ToString());
            Assert.DoesNotContain("debug 1", outText.ToString() + errText);
            Assert.Contains("[ERROR] # error 2", outText.ToString());
            Assert.Contains("[EXCEPTION] # failed 3", outText.ToString());
            Assert.Contains("boom", outText.ToString());
            Assert.DoesNotContain("error 2", errText.ToString());
        }
    }
}
