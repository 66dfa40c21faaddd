/*
 * Feeds DeviceProtocol.Process with reply text wrapped in ReceiveEventArgs and checks the statuses
 * raised through StateEvent. Process is called directly rather than from the transport, which is
 * aimed at loopback port 1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SyteMex;
using Xunit;

namespace Tests
{
    public class ProtocolTests
    {
        /// <summary>
        /// Every raised status is appended to raised, so Assert.Single proves exactly one event.
        /// </summary>
        static DeviceProtocol Protocol(List<IStatus> raised, bool console = false)
        {
            var log = new Log(false, console, false);
            var protocol = new DeviceProtocol(new DeviceTransport("127.0.0.1", 1, log), log);
            protocol.StateEvent += raised.Add;
            return protocol;
        }

        [Fact]
        public void Process_SplitsLinesDropsUnknownCommandAndKeepsColonsInValues()
        {
            var raised = new List<IStatus>();
            var protocol = Protocol(raised, true);
            // Replaces the model and MAC lines and puts a junk prefix before MUTE:1. The MAC value
            // keeps its colons.
            var reply = Replies.Text(Replies.N2600BaseEncoder, "PELSABEX_TXGEN2:N2612S-rev2", "MAC:00:aa:bb:cc:dd:ee")
                .Replace("MUTE:1", "unknown CommandMUTE:1");
            var stdout = Console.Out;
            var text = new StringWriter();
            // Console logging is on for this protocol, so stdout is captured. The finally block
            // restores it even if Process throws.
            Console.SetOut(text);
            try { protocol.Process(new ReceiveEventArgs(reply)); }
            finally { Console.SetOut(stdout); }

            var status = Assert.IsType<N2600BaseEncoderEventArgs>(Assert.Single(raised));
            Assert.Equal("N2612S", status.Model);
            Assert.Equal("00:aa:bb:cc:dd:ee", status.Mac);
            Assert.Equal(1, status.Mute);
            // Model is asserted as N2612S, while the log line keeps the full N2612S-rev2 and the
            // line's key as the device type.
            Assert.Contains("K: MODEL_STRING, V:N2612S-rev2", text.ToString());
            Assert.Contains("K: DEVICE_TYPE, V:PELSABEX_TXGEN2", text.ToString());
        }

        [Fact]
        public void Process_RaisesOnlyOnceEveryKeyIsKnownAndKeepsEarlierValuesAndSplitLines()
        {
            var raised = new List<IStatus>();
            var protocol = Protocol(raised);
            var reply = Replies.Text(Replies.N4321ATC);
            // stream lies 11 characters past where "RXSTREAM:23" starts, so the value 23456 is
            // split into "23" and "456" across two calls.
            int ip = reply.IndexOf("IP:"), stream = reply.IndexOf("RXSTREAM:23") + 11;
            protocol.Process(new ReceiveEventArgs(reply.Substring(0, stream)));
            protocol.Process(new ReceiveEventArgs(reply.Substring(stream, ip - stream)));
            // No event yet, because the IP line and the lines after it have not arrived.
            Assert.Empty(raised);
            protocol.Process(new ReceiveEventArgs(reply.Substring(ip)));
            // The third part completes the reply. One event follows, with 23456 rejoined across
            // the split.
            var status = Assert.IsType<N4321ATCEventArgs>(Assert.Single(raised));
            Assert.Equal(23456, status.OutputStream);
            Assert.Equal("127.0.0.1", status.IP);
        }

        [Fact]
        public void Process_RaisesNothingForAModelItDoesNotKnow()
        {
            var raised = new List<IStatus>();
            // The model line carries a model the protocol does not map, so no status is raised.
            Protocol(raised).Process(new ReceiveEventArgs(Replies.Text(Replies.N4321ATC, "PELSABEX_N4000:N9999X")));
            Assert.Empty(raised);
        }
    }
}
