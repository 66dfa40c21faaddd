/*
 * Holds one canned status reply per model as KEY:value strings, the first always naming the model.
 * Text joins a reply into the \r-ended wire form that DeviceListener serves and DeviceProtocol
 * parses. State builds the key/value dictionary that the status classes take directly. Both apply
 * change lines by key: a change whose key already exists replaces that value, and a new key adds a
 * line. ModuleTests, ProtocolTests and StatusTests all build their inputs from these arrays.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Tests
{
    /// <summary>One full getStatus reply per model, as KEY:value lines.</summary>
    public static class Replies
    {
        /// <summary>
        /// Element 0 must stay the model line, since State reads MODEL from reply[0] alone.
        /// </summary>
        public static readonly string[] N2400Encoder = {
            "PELSABEX_TXGEN2:N2412A", "PLAYMODE:live", "MUTE:1", "VMUTE:0", "DVIINPUT:connected", "HDMIAUDIO:on",
            "LPWR:1", "MEDIAPORT0:on", "MEDIAPORT1:off", "PORTSD1:no", "VSRC:HDMI/VGA", "HDET:on", "VSTS:2",
            "SLCK:1", "AES67:0", "STREAM:1234", "PLAYLIST:3", "SAMPLE:48", "AGAINL:12", "AGAINR:14",
            "OUTBWMBS:12.7", "FANPERCENTAGE:40", "TEMPERATURE:41.9", "NAME:Encoder 1", "MAC:00:11:22:33:44:55",
            "WEBVER:2.1", "SWVER:3.4.5", "INPUTRES:1920x1080p60", "IP:127.0.0.1" };

        public static readonly string[] N2400Decoder = {
            "PELSABEX_RXGEN2:N2422A", "PLAYMODE:local", "MUTE:0", "VMUTE:1", "DVIOFF:off", "HDMIAUDIO:on",
            "SCALERBYPASS:no", "LPWR:0", "AES67:1", "MEDIAPORT0:on", "MEDIAPORT1:on", "PORTSD1:no", "SLCK:1",
            "FCPC:auto", "MODE:2160p30", "STREAM:4321", "STREAMAUDIO:77", "PLAYLIST:5", "LINEOUTVOL_L:30",
            "LINEOUTVOL_R:31", "FANPERCENTAGE:55", "TEMPERATURE:38.2", "NAME:Decoder 1", "MAC:00:11:22:33:44:66",
            "WEBVER:2.2", "SWVER:3.4.6", "INPUTRES:3840x2160p30", "IP:127.0.0.1" };

        public static readonly string[] N2600BaseEncoder = {
            "PELSABEX_TXGEN2:N2612S", "PLAYMODE:live", "MUTE:1", "VMUTE:1", "HDMIAUDIO:off", "HDMIINPUT:connected",
            "HDMI2INPUT:connected", "VSRC:hdmi2", "KVMEnableStatus:1", "USB20EnableStatus:0", "STREAM:210",
            "PLAYLIST:2", "NAME:Encoder S", "MAC:00:11:22:33:44:77", "WEBVER:1.1", "SWVER:1.2.3",
            "INPUTRES:1280x720p60", "HDMI2INPUTRES:1920x1080p50", "IP:127.0.0.1" };

        public static readonly string[] N2600BaseDecoder = {
            "PELSABEX_RXGEN2:N2622S", "PLAYMODE:local", "MUTE:1", "VMUTE:1", "HDMIOFF:off", "HDMISTATUS:connected",
            "KVMEnableStatus:0", "USB20EnableStatus:1", "STREAM:220", "STREAMAUDIO:221", "PLAYLIST:4",
            "LINEOUTVOL_L:20", "LINEOUTVOL_R:21", "NAME:Decoder S", "MAC:00:11:22:33:44:88", "WEBVER:1.3",
            "SWVER:1.2.4", "INPUTRES:1920x1080p60", "IP:127.0.0.1" };

        public static readonly string[] N2600WPEncoder = {
            "PELSABEX_TXGEN2:N2615WP", "PLAYMODE:local", "MUTE:0", "VMUTE:1", "HDMIAUDIO:on", "HDMIINPUT:connected",
            "VSRC:usbc", "KVMEnableStatus:1", "USB20EnableStatus:1", "STREAM:230", "PLAYLIST:6",
            "NAME:Wall Encoder", "MAC:00:11:22:33:44:99", "WEBVER:1.4", "SWVER:1.2.5", "INPUTRES:1280x720p50",
            "USBINPUTRES:1920x1080p30", "IP:127.0.0.1" };

        public static readonly string[] N2600WPDecoder = {
            "PELSABEX_RXGEN2:N2625WP", "PLAYMODE:live", "MUTE:1", "HDMIOFF:on", "HDMISTATUS:connected",
            "KVMEnableStatus:1", "USB20EnableStatus:0", "STREAM:240", "STREAMAUDIO:241", "PLAYLIST:1",
            "LINEOUTVOL_L:10", "LINEOUTVOL_R:11", "NAME:Wall Decoder", "MAC:00:11:22:33:44:AA", "WEBVER:1.5",
            "SWVER:1.2.6", "INPUTRES:1920x1200p60", "IP:127.0.0.1" };

        /// <summary>
        /// The only array with SLCK and LPWR besides the N2400 ones; StatusTests removes SLCK here
        /// to test a missing key.
        /// </summary>
        public static readonly string[] N4321D = {
            "PELSABEX_N4000:N4321D", "DISABLED:0", "RXDISABLED:1", "RXUNICAST:1", "PELSABEX_OUT_MUTE:1",
            "DANTE_OUT_MUTE:0", "ANALOG_ROUTE:DanteOut", "PELSABEX_AUDIO_ROUTE:All", "DANTE_ROUTE:none",
            "relay1State:close", "relay2State:open", "gpiLevel:high", "SLCK:1", "LPWR:0", "RXSTREAM:12345",
            "MAINVOL_L:60", "MAINVOL_R:61", "INPUTGAINLEFT:5", "INPUTGAINRIGHT:6", "LINEOUTVOL_L:70",
            "LINEOUTVOL_R:71", "NAME:Audio D", "MAC:00:11:22:33:44:BB", "WEBVER:4.1", "SWVER:4.2.1",
            "IP:127.0.0.1" };

        /// <summary>
        /// RXSTREAM appears before IP, which ProtocolTests uses to split this reply in three parts.
        /// </summary>
        public static readonly string[] N4321ATC = {
            "PELSABEX_N4000:N432A", "DISABLED:1", "RXDISABLED:0", "RXUNICAST:0", "RXMUTE:0", "relay1State:open",
            "relay2State:close", "RXSTREAM:23456", "MASTERVOL_L:50", "MASTERVOL_R:51", "INPUTGAINLEFT:7",
            "INPUTGAINRIGHT:8", "LINEOUTVOL_L:80", "LINEOUTVOL_R:81", "NAME:Audio ATC", "MAC:00:11:22:33:44:CC",
            "WEBVER:4.3", "SWVER:4.4.1", "IP:127.0.0.1" };

        /// <summary>The reply as the device sends it: lines joined by \r, with lines replaced or added.</summary>
        public static string Text(string[] reply, params string[] changes)
        {
            return string.Join("\r", State(reply, changes).Where(kv => kv.Key != "MODEL").Select(kv => kv.Key + ":" + kv.Value)) + "\r";
        }

        /// <summary>
        /// The reply as a key/value state with lines replaced or added, and MODEL set from the
        /// model line.
        /// </summary>
        public static Dictionary<string, string> State(string[] reply, params string[] changes)
        {
            var state = new Dictionary<string, string>();
            // Takes what follows the first colon of the model line, so "PELSABEX_N4000:N432A"
            // gives N432A. MODEL is set before the changes, so a change to the model line updates
            // that line's key but not MODEL.
            state["MODEL"] = reply[0].Substring(reply[0].IndexOf(':') + 1);
            // Changes come after the reply lines, so a change with the same key overwrites the
            // reply's value.
            foreach (var line in reply.Concat(changes))
            {
                // A line with no colon gives -1, and the Substring below then throws
                // ArgumentOutOfRangeException.
                int colon = line.IndexOf(':');
                // The split is at the first colon only, so "MAC:00:11:22:33:44:55" keeps
                // "00:11:22:33:44:55" whole as the value.
                state[line.Substring(0, colon)] = line.Substring(colon + 1);
            }
            return state;
        }
    }
}
