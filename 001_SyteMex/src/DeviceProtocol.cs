/*
 * Turns a device's carriage-return-delimited "KEY:value" replies into accumulated state and status
 * events. DeviceProtocol subscribes Process to the transport's Receive event, holds back any
 * incomplete trailing text, and stores each complete line's value in a shared dictionary. After
 * every read it passes the whole dictionary to StatusCreator.BuildState and raises StateEvent with
 * the result. N2600BaseEncoderEventArgs maps such a dictionary onto flag and text properties, and
 * DeviceConnectedEventArgs carries a connection flag and address. Any exception from building or
 * raising the state is logged with the device type instead of being thrown.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace SyteMex
{
    public class N2600BaseEncoderEventArgs : N2600WPEncoderEventArgs, IStatus
    {

        private ushort hdmi2Connection;
        private ushort sourceHDMI2;
        private string hdmi2Resolution;
        public ushort HDMI2Connection
        {
            get
            {
                return hdmi2Connection;
            }
            set
            {
                hdmi2Connection = value;
            }
        }
        public ushort SourceHDMI2
        {
            get
            {
                return sourceHDMI2;
            }
            set
            {
                sourceHDMI2 = value;
            }
        }
        public string HDMI2Resolution
        {
            get
            {
                return hdmi2Resolution;
            }
            set
            {
                hdmi2Resolution = value;
            }
        }
        public N2600BaseEncoderEventArgs() : base()
        {

        }
        /// <summary>
        /// Every key read here must be present, or the indexer throws KeyNotFoundException, and
        /// STREAM and PLAYLIST must parse as ushort. Each flag is 1 only on an exact,
        /// case-sensitive match, so VSRC "hdmi2" gives SourceHDMI2 1 and SourceAuto and SourceHDMI
        /// 0.
        /// </summary>
        public N2600BaseEncoderEventArgs(Dictionary<string, string> state)
        {
            PlayLive = state["PLAYMODE"] == "live" ? (ushort)1 : (ushort)0;
            PlayLocal = state["PLAYMODE"] == "local" ? (ushort)1 : (ushort)0;
            Mute = state["MUTE"] == "1" ? (ushort)1 : (ushort)0;
            VideoMute = state["VMUTE"] == "1" ? (ushort)1 : (ushort)0;
            HDMIAudio = state["HDMIAUDIO"] == "on" ? (ushort)1 : (ushort)0;
            HDMIConnection = state["HDMIINPUT"] == "connected" ? (ushort)1 : (ushort)0;
            HDMI2Connection = state["HDMI2INPUT"] == "connected" ? (ushort)1 : (ushort)0;
            SourceAuto = state["VSRC"] == "auto" ? (ushort)1 : (ushort)0;
            SourceHDMI = state["VSRC"] == "hdmi1" ? (ushort)1 : (ushort)0;
            SourceHDMI2 = state["VSRC"] == "hdmi2" ? (ushort)1 : (ushort)0;
            KVMEnable = state["KVMEnableStatus"] == "1" ? (ushort)1 : (ushort)0;
            USBEnable = state["USB20EnableStatus"] == "1" ? (ushort)1 : (ushort)0;
            OutputStream = ushort.Parse(state["STREAM"]);
            Playlist = ushort.Parse(state["PLAYLIST"]);
            Model = state["MODEL"];
            Name = state["NAME"];
            Mac = state["MAC"];
            WebVersion = state["WEBVER"];
            SoftwareVersion = state["SWVER"];
            InputResolution = state["INPUTRES"];
            HDMI2Resolution = state["HDMI2INPUTRES"];
            IP = state["IP"];

        }
    }

    public class DeviceConnectedEventArgs : EventArgs
    {
        ushort connected;
        string ip;
        public ushort Connected
        {
            get
            {
                return connected;
            }
            set
            {
                connected = value;
            }
        }
        public string IP
        {
            get
            {
                return ip;
            }
            set
            {
                ip = value;
            }
        }
        public DeviceConnectedEventArgs()
        {

        }
        /// <summary>
        /// The bool is stored as 1 or 0.
        /// </summary>
        public DeviceConnectedEventArgs(string ip, bool connected)
        {
            Connected = connected ? (ushort)1 : (ushort)0;
            IP = ip;
        }

    }

    public class DeviceProtocol
    {

        public delegate void StateHandler(IStatus e); 

		private DeviceTransport _transport;
        private Log _log;

        /// <summary>
        /// Persists across reads, and keys are overwritten but never removed, so each event reports
        /// the latest value seen for every key so far.
        /// </summary>
        private Dictionary<string, string> State = new Dictionary<string, string>();
        private StatusCreator StatusFactory = new StatusCreator();
        // The text after the last '\r' of a read, an unfinished line that the next read completes.
        private string _partial = "";

        /// <summary>
        /// Line keys whose values carry the model string; matched exactly and case-sensitively.
        /// </summary>
        string[] modelKeys = new string[]{
			"PELSABEX_RXGEN2",
			"PELSABEX_TXGEN2",
			"PELSABEX_N4000"
		};		
		
        public event StateHandler StateEvent;

		public DeviceProtocol (DeviceTransport transport, Log log)
		{
            _log = log;
			_transport = transport;
			_transport.Receive += new DeviceTransport.ReceiveHandler (Process);
		}
		
        public void Process (ReceiveEventArgs e)
		{
			string data = _partial + e.Data;
			// With _partial "AB" and data "C:1\rD:", the split gives ["ABC:1", "D:"]: "ABC:1" is
			// handled and "D:" waits. Data ending in '\r' leaves an empty last element, clearing
			// _partial.
			string[] lines = data.Split ('\r');
			_partial = lines [lines.Length - 1];
			foreach (string line in lines.Take (lines.Length - 1)) {
				// The marker text is removed wherever it appears; a line holding only the marker
				// becomes empty and is skipped.
				string s = line.Contains ("unknown Command") ? line.Replace ("unknown Command", "") : line;
				if (s.Length == 0) {
					// skip
				} else {
					// The key is the text before the first colon, trimmed. The value rejoins the
					// rest untrimmed, so "A:b:c" gives key "A" and value "b:c", and a line without
					// a colon gets value "".
					string[] vals = s.Split (':');
					string key = vals [0].Trim ();
					string val = string.Join (":", vals, 1, vals.Length - 1);
                    // For a model line, the key itself goes under DEVICE_TYPE, the extracted model
                    // code under MODEL, and the raw value under MODEL_STRING instead of the model
                    // key.
                    if(modelKeys.Contains(key))
                    {
                       State["DEVICE_TYPE"] = key;
						State ["MODEL"] = getDeviceType(val);
						key = "MODEL_STRING";
                    }
					State [key] = val;
				}
			}
			foreach (KeyValuePair<string, string> item in State) {
                _log.Debug("K: {0}, V:{1}", item.Key, item.Value);
			}
            try
            {
                // Runs after every read, even one that completed no line.
                this.StateEvent(StatusFactory.BuildState(State));
            }
            catch (Exception ex)
            {
                string modelName = State.ContainsKey("DEVICE_TYPE") ? State["DEVICE_TYPE"] : "Unknown Device";
                string errorMessage = string.Format("{0} DEVICE ERROR", modelName);
                _log.Exception(ex, errorMessage);
            }
            
			
		}
		private string getDeviceType (string modelString)
		{			
            // Anchored at the start: N, three or four digits, then one or two letters, ignoring
            // case. "N2412AB-X" yields "N2412AB", and a value with no match at its start yields
            // "".
            string pattern = @"^N\d{3,4}[A-Z]{1,2}";
            Regex r = new Regex(pattern, RegexOptions.IgnoreCase);
            Capture c = r.Match(modelString);
            return c.Value;
		}
	}
}
