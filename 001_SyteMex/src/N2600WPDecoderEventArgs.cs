/*
 * Turns a decoder's string state dictionary into event data, where each status becomes a 0/1
 * ushort flag or a parsed number, alongside identity strings. The dictionary constructor reads
 * every key it uses through the indexer, so a missing key throws KeyNotFoundException and no
 * object is built. Numeric values go through ushort.Parse, so any value that is not a plain
 * integer in 0–65535 throws as well.
 */
using System;
using System.Collections.Generic;


using Crestron.SimplSharp;


namespace SyteMex
{
    public class N2600WPDecoderEventArgs : EventArgs, IStatus
    {
        // PelsaBex2600WPDecoder Inputs
        public ushort PlayLive { get; set; }
        public ushort PlayLocal { get; set; }
        public ushort Mute { get; set; }
        public ushort HDMI { get; set; }
        public ushort HDMIConnection { get; set; }
        public ushort KVMEnable { get; set; }
        public ushort USBEnable { get; set; }

        // PelsaBex2600WPDecoder Outputs
        public ushort OutputStream { get; set; }
        public ushort StreamAudio { get; set; }
        public ushort Playlist { get; set; }
        public ushort LineOutL { get; set; }
        public ushort LineOutR { get; set; }

        public string Model { get; set; }
        public string Name { get; set; }
        public string Mac { get; set; }
        public string WebVersion { get; set; }
        public string SoftwareVersion { get; set; }
        public string InputResolution { get; set; }
        public string Type { get; set; }
        public string IP { get; set; }

        public N2600WPDecoderEventArgs() { }
        public N2600WPDecoderEventArgs(Dictionary<string, string> state)
        {
            // PLAYMODE sets two complementary flags: "live" gives PlayLive=1, PlayLocal=0. Any
            // other value, including a different case such as "Live", leaves both at 0, because
            // the comparison is exact.
            PlayLive = (state["PLAYMODE"] == "live") ? (ushort)1 : (ushort)0;
            PlayLocal = (state["PLAYMODE"] == "local") ? (ushort)1 : (ushort)0;
            Mute = (state["MUTE"] == "1") ? (ushort)1 : (ushort)0;
            // HDMI is 1 only when HDMIOFF reads "off", so a reported "on" gives 0.
            HDMI = (state["HDMIOFF"] == "off") ? (ushort)1 : (ushort)0;
            HDMIConnection = (state["HDMISTATUS"] == "connected") ? (ushort)1 : (ushort)0;
            KVMEnable = (state["KVMEnableStatus"] == "1") ? (ushort)1 : (ushort)0;
            USBEnable = (state["USB20EnableStatus"] == "1") ? (ushort)1 : (ushort)0;



            // Example: "75" parses to 75, while "-1" or "70000" throws OverflowException.
            OutputStream = ushort.Parse(state["STREAM"]);
            StreamAudio = ushort.Parse(state["STREAMAUDIO"]);
            Playlist = ushort.Parse(state["PLAYLIST"]);
            LineOutL = ushort.Parse(state["LINEOUTVOL_L"]);
            LineOutR = ushort.Parse(state["LINEOUTVOL_R"]);
            Model = state["MODEL"];
            Name = state["NAME"];
            Mac = state["MAC"];
            WebVersion = state["WEBVER"];
            SoftwareVersion = state["SWVER"];
            InputResolution = state["INPUTRES"];
            // Type is not assigned here, so it stays null.
            IP = state["IP"];

            // Writes the raw PLAYMODE value and both derived flags to the console on every
            // construction.
            CrestronConsole.PrintLine("PLAYMODE: {0}, PlayLive: {1}, PlayLocal: {2}", state["PLAYMODE"], PlayLive, PlayLocal);
        }
    }
}
