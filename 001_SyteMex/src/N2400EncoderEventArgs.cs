/*
 * Converts a dictionary of device status strings, keyed by field name, into event data made of
 * ushort flags, ushort readings and text fields. Each flag becomes 1 only when its key's text
 * exactly equals one expected value, and 0 otherwise. Numeric keys are parsed, and text keys are
 * copied as they are. Every key the constructor reads must be present, because the dictionary
 * indexer throws KeyNotFoundException on a missing key. The parameterless constructor lets
 * properties be set one at a time instead.
 */
using System;
using System.Collections.Generic;

namespace SyteMex
{
    public class N2400EncoderEventArgs : EventArgs, IStatus
    {
        /// <summary>
        /// The properties down to Force_Copy_Protection_Auto_FB are flags that hold 1 or 0, and
        /// those from OutputStream on hold numeric readings.
        /// </summary>
        public ushort PlayLive { get; set; }
        public ushort PlayLocal { get; set; }
        public ushort Mute { get; set; }
        public ushort VideoMute { get; set; }
        public ushort DVI_FB { get; set; }
        public ushort HDMI_Audio { get; set; }
        public ushort Scaler { get; set; }
        public ushort Low_Power_Mode { get; set; }
        public ushort Port_0_Multicast { get; set; }
        public ushort Port_1_Multicast { get; set; }
        public ushort Port_1 { get; set; }
        public ushort HDMI_Only { get; set; }
        public ushort DVI_Only { get; set; }
        public ushort HDMI_VGA { get; set; }
        public ushort VGA_HDMI { get; set; }
        public ushort HDMIConnection { get; set; }
        public ushort VGA_Connection { get; set; }
        public ushort HDMI_Active { get; set; }
        public ushort VGA_Active { get; set; }
        public ushort Settings_Lock { get; set; }
        public ushort AES67_Enable { get; set; }
        public ushort Force_Copy_Protection_On_FB { get; set; }
        public ushort Force_Copy_Protection_Auto_FB { get; set; }
        public ushort OutputStream { get; set; }
        public ushort Playlist { get; set; }
        public ushort AudioSampleRate { get; set; }
        public ushort Audio_Gain_L_FB { get; set; }
        public ushort Audio_Gain_R_FB { get; set; }
        public ushort Output_Stream_Bandwidth { get; set; }
        public ushort Fan_Speed { get; set; }
        public ushort Temperature { get; set; }

        public string Model { get; set; }
        public string Name { get; set; }
        public string Mac { get; set; }
        public string WebVersion { get; set; }
        public string SoftwareVersion { get; set; }
        public string InputResolution { get; set; }
        public string Type { get; set; }
        public string IP { get; set; }

        /// <summary>
        /// Leaves every ushort at 0 and every string null, for callers that fill in properties one
        /// by one.
        /// </summary>
        public N2400EncoderEventArgs() { }

        public N2400EncoderEventArgs(Dictionary<string, string> state)
        {
            // String == is an exact, case-sensitive comparison. A PLAYMODE that is neither "live"
            // nor "local" leaves both PlayLive and PlayLocal at 0.
            PlayLive = (state["PLAYMODE"] == "live") ? (ushort)1 : (ushort)0;
            PlayLocal = (state["PLAYMODE"] == "local") ? (ushort)1 : (ushort)0;
            Mute = (state["MUTE"] == "1") ? (ushort)1 : (ushort)0;
            VideoMute = (state["VMUTE"] == "1") ? (ushort)1 : (ushort)0;
            DVI_FB = (state["DVIINPUT"] == "connected") ? (ushort)1 : (ushort)0;
            HDMI_Audio = (state["HDMIAUDIO"] == "on") ? (ushort)1 : (ushort)0;
            Low_Power_Mode = (state["LPWR"] == "1") ? (ushort)1 : (ushort)0;
            Port_0_Multicast = (state["MEDIAPORT0"] == "on") ? (ushort)1 : (ushort)0;
            Port_1_Multicast = (state["MEDIAPORT1"] == "on") ? (ushort)1 : (ushort)0;
            Port_1 = (state["PORTSD1"] == "no") ? (ushort)1 : (ushort)0;
            // The four VSRC checks exclude each other. For example, "HDMI/VGA" sets HDMI_VGA to 1
            // and the other three to 0, while an unlisted value leaves all four at 0.
            HDMI_Only = (state["VSRC"] == "HDMI Only") ? (ushort)1 : (ushort)0;
            DVI_Only = (state["VSRC"] == "VGA Only") ? (ushort)1 : (ushort)0;
            HDMI_VGA = (state["VSRC"] == "HDMI/VGA") ? (ushort)1 : (ushort)0;
            VGA_HDMI = (state["VSRC"] == "VGA/HDMI") ? (ushort)1 : (ushort)0;
            HDMIConnection = (state["HDET"] == "on") ? (ushort)1 : (ushort)0;
            VGA_Connection = (state["DVIINPUT"] == "connected") ? (ushort)1 : (ushort)0;
            // VSTS picks which input is active: "1" sets HDMI_Active, "2" sets VGA_Active, and any
            // other value leaves both at 0.
            HDMI_Active = (state["VSTS"] == "1") ? (ushort)1 : (ushort)0;
            VGA_Active = (state["VSTS"] == "2") ? (ushort)1 : (ushort)0;
            Settings_Lock = (state["SLCK"] == "1") ? (ushort)1 : (ushort)0;
            AES67_Enable = (state["AES67"] == "1") ? (ushort)1 : (ushort)0;
            // ushort.Parse throws FormatException on non-numeric text and OverflowException
            // outside 0 to 65535, so one bad value aborts the whole constructor.
            OutputStream = ushort.Parse(state["STREAM"]);
            Playlist = ushort.Parse(state["PLAYLIST"]);
            AudioSampleRate = ushort.Parse(state["SAMPLE"]);
            Audio_Gain_L_FB = ushort.Parse(state["AGAINL"]);
            Audio_Gain_R_FB = ushort.Parse(state["AGAINR"]);
            // This reading is parsed as a float using the current culture's decimal separator,
            // then cast to ushort, which drops the fraction: "41.9" becomes 41.
            Output_Stream_Bandwidth = (ushort)float.Parse(state["OUTBWMBS"]);
            Fan_Speed = ushort.Parse(state["FANPERCENTAGE"]);
            Temperature = (ushort)float.Parse(state["TEMPERATURE"]);
            // Text values are copied without any checking or trimming.
            Model = state["MODEL"];
            Name = state["NAME"];
            Mac = state["MAC"];
            WebVersion = state["WEBVER"];
            SoftwareVersion = state["SWVER"];
            InputResolution = state["INPUTRES"];
            IP = state["IP"];
        }
    }
}
