/*
 * Turns a dictionary of encoder status strings into event data. On/off states become ushort 1 or 0
 * by exact string match, STREAM and PLAYLIST are parsed as unsigned numbers, and the remaining
 * keys are copied as text. Every key the constructor reads must be in the dictionary, or the
 * indexer throws KeyNotFoundException before the object is built.
 */
using System;
using System.Collections.Generic;

namespace SyteMex
{
    public class N2600WPEncoderEventArgs : EventArgs, IStatus
    {
        public ushort PlayLive { get; set; }
        public ushort PlayLocal { get; set; }
        public ushort Mute { get; set; }
        public ushort VideoMute { get; set; }
        public ushort HDMIAudio { get; set; }
        public ushort HDMIConnection { get; set; }
        public ushort SourceAuto { get; set; }
        public ushort SourceHDMI { get; set; }
        public ushort SourceUSB { get; set; }
        public ushort KVMEnable { get; set; }
        public ushort USBEnable { get; set; }
        public ushort OutputStream { get; set; }
        public ushort Playlist { get; set; }

        public string Model { get; set; }
        public string Name { get; set; }
        public string Mac { get; set; }
        public string WebVersion { get; set; }
        public string SoftwareVersion { get; set; }
        public string InputResolution { get; set; }
        public string USBResolution { get; set; }
        public string Type { get; set; }
        public string IP { get; set; }

        /// <summary>
        /// Leaves flags and numbers at 0 and strings null, so callers can set each property
        /// themselves.
        /// </summary>
        public N2600WPEncoderEventArgs() { }

        public N2600WPEncoderEventArgs(Dictionary<string, string> state)
        {
            // A PLAYMODE other than exactly "live" or "local" leaves both flags at 0.
            PlayLive = (state["PLAYMODE"] == "live") ? (ushort)1 : (ushort)0;
            PlayLocal = (state["PLAYMODE"] == "local") ? (ushort)1 : (ushort)0;
            Mute = (state["MUTE"] == "1") ? (ushort)1 : (ushort)0;
            VideoMute = (state["VMUTE"] == "1") ? (ushort)1 : (ushort)0;
            HDMIAudio = (state["HDMIAUDIO"] == "on") ? (ushort)1 : (ushort)0;
            HDMIConnection = (state["HDMIINPUT"] == "connected") ? (ushort)1 : (ushort)0;
            // At most one source flag is 1. For example, "hdmi1" sets only SourceHDMI, while
            // "HDMI1" fails every case-sensitive check and leaves all three at 0.
            SourceAuto = (state["VSRC"] == "auto") ? (ushort)1 : (ushort)0;
            SourceHDMI = (state["VSRC"] == "hdmi1") ? (ushort)1 : (ushort)0;
            SourceUSB = (state["VSRC"] == "usbc") ? (ushort)1 : (ushort)0;
            // These two keys are mixed-case, unlike the others, and the lookup matches them using
            // whatever key comparer the caller's dictionary was built with.
            KVMEnable = (state["KVMEnableStatus"] == "1") ? (ushort)1 : (ushort)0;
            USBEnable = (state["USB20EnableStatus"] == "1") ? (ushort)1 : (ushort)0;
            // ushort.Parse throws FormatException or OverflowException on text that is not a whole
            // number from 0 to 65535.
            OutputStream = ushort.Parse(state["STREAM"]);
            Playlist = ushort.Parse(state["PLAYLIST"]);
            Model = state["MODEL"];
            Name = state["NAME"];
            Mac = state["MAC"];
            WebVersion = state["WEBVER"];
            SoftwareVersion = state["SWVER"];
            InputResolution = state["INPUTRES"];
            // The USB input resolution comes from its own key, separate from INPUTRES.
            USBResolution = state["USBINPUTRES"];
            IP = state["IP"];
        }
    }
}
