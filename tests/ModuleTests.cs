/*
 * Runs the same four end-to-end checks against every module through ModuleHost, whose
 * DeviceListener plays the device on a loopback address. Each subclass supplies the module name,
 * its canned status reply from Replies, input rows with the exact text the device must receive,
 * one refused input and the expected feedback. xUnit runs the base class's [Fact] methods once for
 * each subclass. Every test builds a fresh host, connects, then either drives inputs or sets the
 * listener's Status reply, and compares the recorded outputs. Any output not named in Feedback
 * must still hold its start value: "" for string outputs and "0" for the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Crestron.Logos.SplusObjects;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The jobs every module has (M1 to M4), run for each module by the classes below through the
    /// example host against a listener playing the device.
    /// </summary>
    public abstract class ModuleTests
    {
        /// <summary>The class-name suffix, as given to the example.</summary>
        protected abstract string Module { get; }

        /// <summary>
        /// The model's getStatus reply as KEY:value lines from Replies; tests turn it into wire
        /// text with Replies.Text, sometimes with an IP or model line swapped in.
        /// </summary>
        protected abstract string[] Reply { get; }

        /// <summary>
        /// Input, value and the exact text the device receives (\r between several commands);
        /// null where the input sends nothing by itself.
        /// </summary>
        protected abstract string[][] Commands { get; }

        /// <summary>An input and a value that its handler refuses.</summary>
        protected abstract string[] Refused { get; }

        /// <summary>NAME=value for each output that the reply sets; every other output keeps its start value.</summary>
        protected abstract string[] Feedback { get; }

        /// <summary>
        /// Connect waits for CONNECTED to reach "1". Releasing CONNECT must then drop CONNECTED at
        /// once, checked with no wait. The close is seen from the listener's side, so that check
        /// polls with Until.
        /// </summary>
        [Fact]
        public void Connect_FollowsTheDeviceAndReleaseDisconnects()
        {
            using (var host = new ModuleHost(Module))
            {
                Assert.True(host.Connect());
                host.Signals["CONNECT"].Set("0");
                Assert.Equal("0", host.Output("CONNECTED"));
                Assert.True(DeviceListener.Until(() => host.Device.Closed == 1));
            }
        }

        /// <summary>
        /// All rows run in order on one connection, so a row whose expected text is null can stage
        /// a value that a later row sends. The refused input comes last, so it also shows that no
        /// earlier row left unread commands behind.
        /// </summary>
        [Fact]
        public void Inputs_SendTheirCommands()
        {
            using (var host = new ModuleHost(Module))
            {
                Assert.True(host.Connect());
                foreach (var row in Commands)
                {
                    // Set presses and releases a digital input, so a row value of "1" is a single
                    // press; analog and string inputs receive the value as given.
                    host.Set(row[0], row[1]);
                    // The expected text is split at each \r, and each piece must match the
                    // listener's next received command in that order.
                    if (row[2] != null)
                        foreach (var command in row[2].Split('\r'))
                            Assert.Equal(command, host.Device.Next());
                }
                // Next(500) returning null means nothing arrived within its bounded wait. Any
                // command produced by the refused value, or left over from a row, fails here.
                host.Set(Refused[0], Refused[1]);
                Assert.Null(host.Device.Next(500));
            }
        }

        [Fact]
        public void Feedback_FollowsStatusOfItsOwnAddressOnly()
        {
            using (var host = new ModuleHost(Module))
            {
                host.Device.Status = Replies.Text(Reply, "IP:127.0.0.9");
                Assert.True(host.Connect());
                // Waiting for a second poll gives the module time to handle the reply served to
                // the first one before the outputs are compared.
                Assert.True(host.Device.WaitForPoll());
                Assert.True(host.Device.WaitForPoll());
                Assert.All(Outputs(host), o => Assert.Equal(o.Key == "CONNECTED" ? "1" : Start(o.Value), host.Output(o.Key)));

                host.Device.Status = Replies.Text(Reply);
                // Entries are split at the first '=', so a value may hold spaces or colons;
                // "DEVICE_NAME=Decoder 1" gives key DEVICE_NAME and value "Decoder 1".
                var expected = Feedback.ToDictionary(f => f.Substring(0, f.IndexOf('=')), f => f.Substring(f.IndexOf('=') + 1));
                // Polls until every expected output matches or Until gives up. The assertion on
                // the next line then names any output that differs.
                DeviceListener.Until(() => expected.All(e => host.Output(e.Key) == e.Value));
                // Outputs missing from Feedback must keep their start values, so an output the
                // reply changes by mistake also fails.
                Assert.All(Outputs(host), o => Assert.Equal(expected.ContainsKey(o.Key) ? expected[o.Key] : Start(o.Value), host.Output(o.Key)));
            }
        }

        [Fact]
        public void DynamicIpAddress_ReplacesTheAddressToConnectToAndFilterBy()
        {
            using (var host = new ModuleHost(Module, "127.0.0.2", "127.0.0.1"))
            {
                host.Device.Status = Replies.Text(Reply, "IP:127.0.0.2");
                host.Set("DYNAMIC_IP_ADDRESS", "127.0.0.2");
                Assert.True(host.Connect());
                // Substring(6) skips the six characters of "MODEL=", so "MODEL=N2422A" gives
                // "N2422A".
                var model = Feedback.First(f => f.StartsWith("MODEL=")).Substring(6);
                Assert.True(DeviceListener.Until(() => host.Output("MODEL") == model));
            }
        }

        /// <summary>
        /// Chooses outputs by signal type, so inputs in the same Signals map are never compared.
        /// </summary>
        static IEnumerable<KeyValuePair<string, Signal>> Outputs(ModuleHost host)
        {
            return host.Signals.Where(s => s.Value is DigitalOutput || s.Value is AnalogOutput || s.Value is StringOutput);
        }

        /// <summary>
        /// Matches ModuleHost.Output's default for an output that never changed.
        /// </summary>
        static string Start(Signal output)
        {
            return output is StringOutput ? "" : "0";
        }
    }

    public class N2400DecoderModuleTests : ModuleTests
    {
        /// <summary>
        /// The name suffix ModuleHost passes to Example.Program.Start.
        /// </summary>
        protected override string Module { get { return "N2400_DECODER"; } }
        protected override string[] Reply { get { return Replies.N2400Decoder; } }
        /// <summary>
        /// The AES67 port row sends nothing. The following IP row sends both settings, port first.
        /// </summary>
        protected override string[][] Commands
        {
            get
            {
                return new[] {
                    new[] { "PLAY_LIVE", "1", "live" },
                    new[] { "SET_STREAM", "12345", "set:12345" },
                    new[] { "LINE_OUT_R", "65535", "lovolright:65535" },
                    new[] { "AES67_MUTLICAST_PORT", "5004", null },
                    new[] { "AES67_MUTLICAST_IP", "239.1.1.1", "aes67Port:5004\raes67MCIPAddr:239.1.1.1" },
                    new[] { "CUSTOMCOMMAND", "getVersion", "getVersion" } };
            }
        }
        /// <summary>
        /// This module refuses playlist 8, while the N2600S encoder accepts 8 and sends "local:8".
        /// </summary>
        protected override string[] Refused { get { return new[] { "PLAYLIST", "8" }; } }
        protected override string[] Feedback
        {
            get
            {
                // Levels are expected as whole numbers; the reply's TEMPERATURE:38.2 must show as
                // TEMPERATURE=38.
                return new[] { "CONNECTED=1", "PLAY_LOCAL_FB=1", "VIDEO_MUTE_FB=1", "DVI_FB=1", "HDMI_AUDIO_FB=1", "SCALER_FB=1", "AES67_ENABLE_FB=1",
                    "PORT_1_FB=1", "SETTINGS_LOCK_FB=1", "FORCE_COPY_PROTECTION_AUTO_FB=1", "VIDEO_OUT_2160P30_FB=1", "OUTPUT_STREAM_FB=4321", "AUDIO_STREAM_FB=77", "PLAYLIST_FB=5", "LINE_OUT_L_FB=30", "LINE_OUT_R_FB=31",
                    "FAN_SPEED=55", "TEMPERATURE=38", "MODEL=N2422A", "DEVICE_NAME=Decoder 1", "MAC_ADDR=00:11:22:33:44:66", "WEB_VERSION=2.2",
                    "FIRMWARE=3.4.6", "INPUT_RESOLUTION=3840x2160p30" };
            }
        }
    }

    public class N2400EncoderModuleTests : ModuleTests
    {
        protected override string Module { get { return "N2400_ENCODER"; } }
        protected override string[] Reply { get { return Replies.N2400Encoder; } }
        protected override string[][] Commands
        {
            get
            {
                // The IR value keeps its trailing \r\n, and the expected text goes through the
                // same \r split as every other row.
                return new[] {
                    new[] { "MUTE_ON", "1", "mute" },
                    new[] { "AUDIO_GAIN_L", "55", "setSettings:adcLeftGain:55" },
                    new[] { "SEND_SERIAL_PRESET", "3", "sendser:3" },
                    new[] { "SEND_IR_HEX", "0000ABCD\r\n", "sendirraw:0000ABCD\r\n" } };
            }
        }
        /// <summary>
        /// The gain of 55 on the left channel is sent, while 101 on the right is refused.
        /// </summary>
        protected override string[] Refused { get { return new[] { "AUDIO_GAIN_R", "101" }; } }
        protected override string[] Feedback
        {
            get
            {
                // OUTBWMBS:12.7 in the reply is expected as OUTPUT_STREAM_BANDWIDTH_FB=12, and
                // TEMPERATURE:41.9 as 41.
                return new[] { "CONNECTED=1", "PLAY_LIVE_FB=1", "MUTE_FB=1", "DVI_FB=1", "HDMI_AUDIO_FB=1", "LOW_POWER_MODE_FB=1", "PORT_1_FB=1",
                    "HDMI_CONNECTION_FB=1", "VGA_CONNECTION_FB=1", "VGA_ACTIVE_FB=1", "SETTINGS_LOCK_FB=1", "HDMI_DVI_FB=1",
                    "OUTPUT_STREAM_FB=1234", "PLAYLIST_FB=3", "AUDIO_SAMPLE_RATE=48", "AUDIO_GAIN_L_FB=12", "AUDIO_GAIN_R_FB=14",
                    "OUTPUT_STREAM_BANDWIDTH_FB=12", "FAN_SPEED=40", "TEMPERATURE=41", "MODEL=N2412A", "DEVICE_NAME=Encoder 1",
                    "MAC_ADDR=00:11:22:33:44:55", "WEB_VERSION=2.1", "FIRMWARE=3.4.5", "INPUT_RESOLUTION=1920x1080p60" };
            }
        }
    }

    public class N2600WallPlateDecoderModuleTests : ModuleTests
    {
        protected override string Module { get { return "N2600_WALL_PLATE_DECODER"; } }
        protected override string[] Reply { get { return Replies.N2600WPDecoder; } }
        protected override string[][] Commands
        {
            get
            {
                // The IR hex arrives over two rows. "0000" sends nothing, and "ABCD\r\n" must
                // produce one command holding both pieces, "sendirraw 0000ABCD\r\n".
                return new[] {
                    new[] { "HDMI_ON", "1", "hdmiOn" },
                    new[] { "LINEOUT_LEFT", "40", "lovolleft:40" },
                    new[] { "RTP_STREAM", "rtp://239.0.0.1:5004", "setSettings:streamURL:rtp://239.0.0.1:5004" },
                    new[] { "SEND_IR_HEX", "0000", null },
                    new[] { "SEND_IR_HEX", "ABCD\r\n", "sendirraw 0000ABCD\r\n" } };
            }
        }
        /// <summary>
        /// A stream number of 40000 is refused.
        /// </summary>
        protected override string[] Refused { get { return new[] { "SET_STREAM", "40000" }; } }
        protected override string[] Feedback
        {
            get
            {
                return new[] { "CONNECTED=1", "PLAY_LIVE_FB=1", "MUTE_FB=1", "HDMI_CONNECTION_FB=1", "KVM_ENABLE_FB=1", "OUTPUT_STREAM_FB=240",
                    "AUDIO_STREAM_FB=241", "PLAYLIST_FB=1", "LINEOUT_LEFT_FB=10", "LINEOUT_RIGHT_FB=11", "MODEL=N2625WP",
                    "DEVICE_NAME=Wall Decoder", "MAC_ADDR=00:11:22:33:44:AA", "WEB_VERSION=1.5", "FIRMWARE=1.2.6", "INPUT_RESOLUTION=1920x1200p60" };
            }
        }
    }

    public class N2600WallPlateEncoderModuleTests : ModuleTests
    {
        protected override string Module { get { return "N2600_WALL_PLATE_ENCODER"; } }
        protected override string[] Reply { get { return Replies.N2600WPEncoder; } }
        protected override string[][] Commands
        {
            get
            {
                // A USB source press must send the vidsrc command shown.
                return new[] {
                    new[] { "USB", "1", "vidsrc:usbc-only" },
                    new[] { "PLAYLIST", "3", "local:3" },
                    new[] { "CUSTOMCOMMAND", "getVersion", "getVersion" } };
            }
        }
        protected override string[] Refused { get { return new[] { "PLAYLIST", "0" }; } }
        protected override string[] Feedback
        {
            get
            {
                // The two resolution outputs come from INPUTRES and USBINPUTRES, giving
                // 1280x720p50 and 1920x1080p30.
                return new[] { "CONNECTED=1", "PLAY_LOCAL_FB=1", "VIDEO_MUTE_FB=1", "USB_FB=1", "HDMI_AUDIO_FB=1", "HDMI_CONNECTION_FB=1",
                    "KVM_ENABLE_FB=1", "USB_ENABLE_FB=1", "OUTPUT_STREAM_FB=230", "PLAYLIST_FB=6", "MODEL=N2615WP", "DEVICE_NAME=Wall Encoder",
                    "MAC_ADDR=00:11:22:33:44:99", "WEB_VERSION=1.4", "FIRMWARE=1.2.5", "HDMI1_RESOLUTION=1280x720p50", "USB_RESOLUTION=1920x1080p30" };
            }
        }
    }

    public class N2600SDecoderModuleTests : ModuleTests
    {
        protected override string Module { get { return "N2600S_DECODER"; } }
        protected override string[] Reply { get { return Replies.N2600BaseDecoder; } }
        protected override string[][] Commands
        {
            get
            {
                // Here the whole IR hex comes in one row, and the command uses a space after
                // sendirraw rather than a colon.
                return new[] {
                    new[] { "VIDEO_MUTE_ON", "1", "vmute" },
                    new[] { "SET_AUDIO", "300", "seta:300" },
                    new[] { "LINEOUT_RIGHT", "45", "lovolright:45" },
                    new[] { "KVM_USB_IP_ADDRESS", "127.0.0.5", "KVMMainIP:127.0.0.5" },
                    new[] { "SEND_IR_HEX", "0000ABCD\r\n", "sendirraw 0000ABCD\r\n" } };
            }
        }
        /// <summary>
        /// A line-out level of 101 on the left is refused, while 45 on the right is sent.
        /// </summary>
        protected override string[] Refused { get { return new[] { "LINEOUT_LEFT", "101" }; } }
        protected override string[] Feedback
        {
            get
            {
                // HDMIOFF:off in the reply is expected as HDMI_FB=1.
                return new[] { "CONNECTED=1", "PLAY_LOCAL_FB=1", "MUTE_FB=1", "VIDEO_MUTE_FB=1", "HDMI_FB=1", "HDMI_CONNECTION_FB=1", "USB_ENABLE_FB=1",
                    "OUTPUT_STREAM_FB=220", "AUDIO_STREAM_FB=221", "PLAYLIST_FB=4", "LINEOUT_LEFT_FB=20", "LINEOUT_RIGHT_FB=21", "MODEL=N2622S",
                    "DEVICE_NAME=Decoder S", "MAC_ADDR=00:11:22:33:44:88", "WEB_VERSION=1.3", "FIRMWARE=1.2.4", "INPUT_RESOLUTION=1920x1080p60" };
            }
        }
    }

    public class N2600SEncoderModuleTests : ModuleTests
    {
        protected override string Module { get { return "N2600S_ENCODER"; } }
        protected override string[] Reply { get { return Replies.N2600BaseEncoder; } }
        protected override string[][] Commands
        {
            get
            {
                // A playlist of 8 is accepted here and sent as "local:8".
                return new[] {
                    new[] { "HDMI2", "1", "vidsrc:hdmi2only" },
                    new[] { "PLAY_OFF", "1", "txdisable" },
                    new[] { "PLAYLIST", "8", "local:8" } };
            }
        }
        /// <summary>
        /// Playlist 0 is refused.
        /// </summary>
        protected override string[] Refused { get { return new[] { "PLAYLIST", "0" }; } }
        protected override string[] Feedback
        {
            get
            {
                return new[] { "CONNECTED=1", "PLAY_LIVE_FB=1", "MUTE_FB=1", "VIDEO_MUTE_FB=1", "HDMI2_FB=1", "HDMI1_CONNECTION_FB=1",
                    "HDMI2_CONNECTION_FB=1", "KVM_ENABLE_FB=1", "OUTPUT_STREAM_FB=210", "PLAYLIST_FB=2", "MODEL=N2612S", "DEVICE_NAME=Encoder S",
                    "MAC_ADDR=00:11:22:33:44:77", "WEB_VERSION=1.1", "FIRMWARE=1.2.3", "INPUT_RESOLUTION=1280x720p60" };
            }
        }
    }

    public class N4321AtcModuleTests : ModuleTests
    {
        protected override string Module { get { return "N4321_ATC"; } }
        protected override string[] Reply { get { return Replies.N4321ATC; } }
        protected override string[][] Commands
        {
            get
            {
                // A relay-on press must send the relay 1 state as close.
                return new[] {
                    new[] { "RELAY_1_ON", "1", "setSettings:relay1State:close" },
                    new[] { "SET_STREAM", "12345", "set:12345" },
                    new[] { "LINE_OUT_L", "40", "lovolleft:40" } };
            }
        }
        protected override string[] Refused { get { return new[] { "AUDIO_GAIN_L", "101" }; } }
        protected override string[] Feedback
        {
            get
            {
                // The reply's relay1State:open is expected as RELAY_1_OFF_FB=1, and
                // relay2State:close as RELAY_2_ON_FB=1.
                return new[] { "CONNECTED=1", "TX_DISABLE_FB=1", "RX_ENABLE_FB=1", "RX_UNICAST_OFF_FB=1", "RXMUTE_OFF_FB=1", "RELAY_1_OFF_FB=1", "RELAY_2_ON_FB=1",
                    "OUTPUT_STREAM_FB=23456", "VOLUME_L_FB=50", "VOLUME_R_FB=51", "AUDIO_GAIN_L_FB=7", "AUDIO_GAIN_R_FB=8", "LINE_OUT_L_FB=80",
                    "LINE_OUT_R_FB=81", "MODEL=N432A", "DEVICE_NAME=Audio ATC", "MAC_ADDR=00:11:22:33:44:CC", "WEB_VERSION=4.3", "FIRMWARE=4.4.1" };
            }
        }
    }

    public class N4321DModuleTests : ModuleTests
    {
        protected override string Module { get { return "N4321D"; } }
        protected override string[] Reply { get { return Replies.N4321D; } }
        protected override string[][] Commands
        {
            get
            {
                // One press of the route-all input sends two settings, joined by \r in the row and
                // checked as two separate receives.
                return new[] {
                    new[] { "ANALOG_INPUT_ROUTE_ALL", "1", "setSettings:setAnalogIn:pcmTX\rsetSettings:setAnalogIn:danteTX" },
                    new[] { "SET_STREAM", "12345", "set:12345" },
                    new[] { "AUDIO_GAIN_R", "30", "setSettings:adcRightGain:30" } };
            }
        }
        protected override string[] Refused { get { return new[] { "LINE_OUT_L", "101" }; } }
        protected override string[] Feedback
        {
            get
            {
                // RXSTREAM:12345 feeds OUTPUT_STREAM_FB, and MAINVOL_L and MAINVOL_R feed
                // VOLUME_L_FB and VOLUME_R_FB.
                return new[] { "CONNECTED=1", "TX_ENABLE_FB=1", "RX_DISABLE_FB=1", "RX_UNICAST_ON_FB=1", "PELSABEX_MUTE_ON_FB=1", "DANTE_MUTE_OFF_FB=1",
                    "ANALOG_INPUT_ROUTE_DANTEOUT_FB=1", "PELSABEX_RX_ROUTE_ALL_FB=1", "DANTE_RX_ROUTE_NONE_FB=1", "RELAY_1_ON_FB=1", "RELAY_2_OFF_FB=1",
                    "GPI_LEVEL_HIGH_FB=1", "SETTINGS_LOCK_FB=1", "OUTPUT_STREAM_FB=12345", "VOLUME_L_FB=60", "VOLUME_R_FB=61", "AUDIO_GAIN_L_FB=5",
                    "AUDIO_GAIN_R_FB=6", "LINE_OUT_L_FB=70", "LINE_OUT_R_FB=71", "MODEL=N4321D", "DEVICE_NAME=Audio D", "MAC_ADDR=00:11:22:33:44:BB",
                    "WEB_VERSION=4.1", "FIRMWARE=4.2.1" };
            }
        }
    }
}
