using System;
using System.Collections.Generic;

namespace SyteMex
{
    /// <summary>
    /// EventArgs to indicate a change in the connection state.
    /// </summary>
    public class ConnectedEventArgs : EventArgs
    {
        bool connected;
        string ip;
        /// <summary>
        /// Returns the connection state of the decoder.
        /// </summary>
        public bool Connected
        {
            get { return connected; }
            set { connected = value; }
        }
        /// <summary>
        /// Returns the IP Address of the decoder.
        /// </summary>
        public string IP
        {
            get { return ip; }
            set { ip = value; }
        }
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ConnectedEventArgs(){}
        /// <summary>
        /// Creates and prepopulates the class.
        /// </summary>
        /// <param name="ip">IP Address.</param>
        /// <param name="state">State (True/False).</param>
        public ConnectedEventArgs(string ip, bool state)
        {
            // State and address are stored as given; a null ip is not rejected.
            Connected = state;
            IP = ip;
        }
    } 
    /// <summary>
    /// Main base class for the Decoders.
    /// </summary>
    public class N2600BaseDecoderEventArgs : N2600WPDecoderEventArgs
    {
        ushort  videoMute;
        /// <summary>
        /// Video mute (on/off).
        /// </summary>
        public ushort VideoMute
        {
            get { return videoMute; }
            set { videoMute = value; }
        }
 
        /// <summary>
        /// Default constructor.
        /// </summary>
        public N2600BaseDecoderEventArgs(){}
        /// <summary>
        /// Creates and prepopulates the class.
        /// </summary>
        /// <param name="state">Dictionary of values to populate this class.</param>
        public N2600BaseDecoderEventArgs(Dictionary<string, string> state)
        {
            // Each PLAYMODE flag is 1 only on an exact, case-sensitive match, so any other mode
            // value leaves both PlayLive and PlayLocal at 0.
            PlayLive = state["PLAYMODE"] == "live" ? (ushort)1 : (ushort)0;
            PlayLocal = state["PLAYMODE"] == "local" ? (ushort)1 : (ushort)0;
            Mute = state["MUTE"] == "1" ? (ushort)1 : (ushort)0;
            VideoMute = state["VMUTE"] == "1" ? (ushort)1 : (ushort)0;
            // HDMI is 1 when the report says "off", so a value of 1 means the HDMI output is
            // turned off, not on.
            HDMI = state["HDMIOFF"] == "off" ? (ushort)1 : (ushort)0;
            HDMIConnection = state["HDMISTATUS"] == "connected" ? (ushort)1 : (ushort)0;
            KVMEnable = state["KVMEnableStatus"] == "1" ? (ushort)1 : (ushort)0;
            USBEnable = state["USB20EnableStatus"] == "1" ? (ushort)1 : (ushort)0;
            // ushort.Parse throws on an empty, non-numeric or negative value, or one above 65535,
            // so a single bad numeric field fails the whole constructor.
            OutputStream = ushort.Parse(state["STREAM"]);
            StreamAudio = ushort.Parse(state["STREAMAUDIO"]);
            Playlist = ushort.Parse(state["PLAYLIST"]);
            LineOutL = ushort.Parse(state["LINEOUTVOL_L"]);
            LineOutR = ushort.Parse(state["LINEOUTVOL_R"]);
            // Text fields are copied as received with no trimming or checks.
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
