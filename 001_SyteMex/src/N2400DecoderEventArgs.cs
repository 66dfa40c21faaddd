/*
 * Converts a dictionary of decoder status text, keyed by upper-case names, into an event-args
 * object of ushort flags, ushort numbers and strings. The dictionary constructor fills three
 * groups in order: on/off flags, parsed numbers, then text fields. Each group sits in its own try
 * block, so a missing key or bad value logs a console message and stops only the rest of that
 * group. SetVideoOut turns the MODE text into one-hot output-resolution flags. The parameterless
 * constructor leaves every property at its default.
 */
using System;
using System.Collections.Generic;
using Crestron.SimplSharp;

namespace SyteMex
{
    /// <summary>
    /// Implements IStatus through the Model string; flag properties hold only 0 or 1, the rest hold
    /// parsed numbers or raw text.
    /// </summary>
    public class N2400DecoderEventArgs : EventArgs, IStatus
    {
        public ushort PlayLive { get; set; }
        public ushort PlayLocal { get; set; }
        public ushort Mute { get; set; }
        public ushort VideoMute { get; set; }
        public ushort DVI_FB { get; set; }
        public ushort HDMI_Audio_FB { get; set; }
        public ushort Scaler_FB { get; set; }
        public ushort Low_Power_Mode_FB { get; set; }
        public ushort AES67_Enable_FB { get; set; }
        public ushort Port_0_Multicast_FB { get; set; }
        public ushort Port_1_Multicast_FB { get; set; }
        public ushort Port_1_FB { get; set; }
        public ushort Settings_Lock_FB { get; set; }
        public ushort Force_Copy_Protection_On_FB { get; set; }
        public ushort Force_Copy_Protection_Auto_FB { get; set; }
        public ushort Video_Out_Auto_FB { get; set; }
        public ushort Video_Out_1080p24_FB { get; set; }
        public ushort Video_Out_1080p50_FB { get; set; }
        public ushort Video_Out_1080p60_FB { get; set; }
        public ushort Video_Out_1400x1050p60_FB { get; set; }
        public ushort Video_Out_1920x1200p60_FB { get; set; }
        public ushort Video_Out_2160p25_FB { get; set; }
        public ushort Video_Out_2160p30_FB { get; set; }
        public ushort Video_Out_2160p50_FB { get; set; }
        public ushort Video_Out_2160p60_FB { get; set; }
        public ushort Video_Out_2560x1440p60_FB { get; set; }
        public ushort Video_Out_2560x1600p60_FB { get; set; }
        public ushort Video_Out_720p50_FB { get; set; }
        public ushort Video_Out_720p60_FB { get; set; }
        public ushort Video_Out_1440x900p60_FB { get; set; }
        public ushort Video_Out_1366x768p60_FB { get; set; }
        public ushort OutputStream { get; set; }
        public ushort StreamAudio { get; set; }
        public ushort Playlist { get; set; }
        public ushort LineOutL { get; set; }
        public ushort LineOutR { get; set; }
        public ushort Audio_Gain_L_FB { get; set; }
        public ushort Audio_Gain_R_FB { get; set; }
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
        /// Leaves every ushort at 0 and every string null.
        /// </summary>
        public N2400DecoderEventArgs(){}

        public N2400DecoderEventArgs(Dictionary<string, string> state)
        {
            // Each comparison is exact and case-sensitive, and any value other than the matched
            // text yields 0. A missing key skips the remaining assignments in this block,
            // including SetVideoOut, and those properties keep 0.
            try
            {
                // For example, PLAYMODE "live" gives PlayLive 1 and PlayLocal 0, "local" gives the
                // reverse, and anything else gives both 0.
                PlayLive = state["PLAYMODE"] == "live" ? (ushort)1 : (ushort)0;
                PlayLocal = state["PLAYMODE"] == "local" ? (ushort)1 : (ushort)0;
                Mute = state["MUTE"] == "1" ? (ushort)1 : (ushort)0;
                VideoMute = state["VMUTE"] == "1" ? (ushort)1 : (ushort)0;
                // This flag is 1 when the value is "off"; likewise Scaler_FB and Port_1_FB are 1
                // on "no", not on "yes".
                DVI_FB = state["DVIOFF"] == "off" ? (ushort)1 : (ushort)0;
                HDMI_Audio_FB = state["HDMIAUDIO"] == "on" ? (ushort)1 : (ushort)0;
                Scaler_FB = state["SCALERBYPASS"] == "no" ? (ushort)1 : (ushort)0;
                Low_Power_Mode_FB = state["LPWR"] == "1" ? (ushort)1 : (ushort)0;
                AES67_Enable_FB = state["AES67"] == "1" ? (ushort)1 : (ushort)0;
                Port_0_Multicast_FB = state["MEDIAPORT0"] == "on" ? (ushort)1 : (ushort)0;
                Port_1_Multicast_FB = state["MEDIAPORT1"] == "on" ? (ushort)1 : (ushort)0;
                Port_1_FB = state["PORTSD1"] == "no" ? (ushort)1 : (ushort)0;
                Settings_Lock_FB = state["SLCK"] == "1" ? (ushort)1 : (ushort)0;
                // FCPC is read twice, so "on" and "auto" each set only their own flag, and any
                // other value leaves both 0.
                Force_Copy_Protection_On_FB = state["FCPC"] == "on" ? (ushort)1 : (ushort)0;
                Force_Copy_Protection_Auto_FB = state["FCPC"] == "auto" ? (ushort)1 : (ushort)0;
                // Runs last in this block, so a missing earlier key skips it and every video-out
                // flag stays 0.
                SetVideoOut(state["MODE"]);                
            }
            catch (Exception e)
            {
                // Logged only; the constructor goes on to the next group, so one bad key does not
                // lose the other groups.
                CrestronConsole.PrintLine("DIG_ERR: {0}", e.Message);
                CrestronConsole.PrintLine("DIG_TRACE: {0}", e.StackTrace);                
            }
            try
            {
                // UInt16.Parse accepts only whole numbers from 0 to 65535: "12.5" throws
                // FormatException and "70000" throws OverflowException, skipping the rest of this
                // block.
                OutputStream = UInt16.Parse(state["STREAM"]);
                StreamAudio = UInt16.Parse(state["STREAMAUDIO"]);
                Playlist = UInt16.Parse(state["PLAYLIST"]);
                LineOutL = UInt16.Parse(state["LINEOUTVOL_L"]);
                LineOutR = UInt16.Parse(state["LINEOUTVOL_R"]);
                Fan_Speed = UInt16.Parse(state["FANPERCENTAGE"]);
                // Parsed as float first so a decimal reading is accepted, then the cast drops the
                // fraction: "45.7" gives 45.
                Temperature = (UInt16)(float.Parse(state["TEMPERATURE"]));
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("AN_ERR: {0}", e.Message);
                CrestronConsole.PrintLine("AN_TRACE: {0}", e.StackTrace);
            }
            try
            {
                // Strings are stored as received, with no trimming or checks; a missing key leaves
                // that field and the later ones in this block null.
                Model = state["MODEL"];
                Name = state["NAME"];
                Mac = state["MAC"];
                WebVersion = state["WEBVER"];
                SoftwareVersion = state["SWVER"];
                InputResolution = state["INPUTRES"];                
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("ST_ERR: {0}", e.Message);
                CrestronConsole.PrintLine("ST_TRACE: {0}", e.StackTrace);                
            }

            // Outside any try block, so a missing IP key throws KeyNotFoundException out of the
            // constructor instead of being logged.
            IP = state["IP"];
        }

        /// <summary>
        /// Clears all sixteen video-out flags, then sets at most one, so the result is one-hot or
        /// all zero.
        /// </summary>
        private void SetVideoOut(string state)
        {
            Video_Out_Auto_FB = 0;
            Video_Out_1080p24_FB = 0;
            Video_Out_1080p50_FB = 0;
            Video_Out_1080p60_FB = 0;
            Video_Out_1400x1050p60_FB = 0;
            Video_Out_1920x1200p60_FB = 0;
            Video_Out_2160p25_FB = 0;
            Video_Out_2160p30_FB = 0;
            Video_Out_2160p50_FB = 0;
            Video_Out_2160p60_FB = 0;
            Video_Out_2560x1440p60_FB = 0;
            Video_Out_2560x1600p60_FB = 0;
            Video_Out_720p50_FB = 0;
            Video_Out_720p60_FB = 0;
            Video_Out_1440x900p60_FB = 0;
            Video_Out_1366x768p60_FB = 0;

            // Matching is exact and case-sensitive: "Auto" sets Video_Out_Auto_FB, while "auto",
            // null or an unlisted mode matches no case and leaves every flag 0.
            switch(state)
            {
                case ("Auto"):
                    Video_Out_Auto_FB = 1;
                    break;
                case ("1080p24"):
                    Video_Out_1080p24_FB = 1;
                    break;
                case ("1080p50"):
                    Video_Out_1080p50_FB = 1;
                    break;
                case ("1080p60"):
                    Video_Out_1080p60_FB = 1;
                    break;
                case ("1400x1050p60"):
                    Video_Out_1400x1050p60_FB = 1;
                    break;
                case ("1920x1200p60"):
                    Video_Out_1920x1200p60_FB = 1;
                    break;
                case ("2160p25"):
                    Video_Out_2160p25_FB = 1;
                    break;
                case ("2160p30"):
                    Video_Out_2160p30_FB = 1;
                    break;
                case ("2160p50"):
                    Video_Out_2160p50_FB = 1;
                    break;
                case ("2160p60"):
                    Video_Out_2160p60_FB = 1;
                    break;
                case ("2560x1440p60"):
                    Video_Out_2560x1440p60_FB = 1;
                    break;
                case ("2560x1600p60"):
                    Video_Out_2560x1600p60_FB = 1;
                    break;
                case ("720p50"):
                    Video_Out_720p50_FB = 1;
                    break;
                case ("720p60"):
                    Video_Out_720p60_FB = 1;
                    break;
                case ("1440x900p60"):
                    Video_Out_1440x900p60_FB = 1;
                    break;
                case ("1366x768p60"):
                    Video_Out_1366x768p60_FB = 1;
                    break;
            }
        }
    }
}
