/*
 * Converts a transceiver's string state dictionary into event data made of ushort flags, levels
 * and identity strings. Most states are split into paired flags, such as Enabled and Disabled or
 * On and Off. Each flag is 1 only when its value matches exactly, so an unexpected value leaves
 * both flags of a pair at 0. Every key is read through the indexer and numeric fields go through
 * ushort.Parse, so a missing key or a non-integer or out-of-range value throws and no object is
 * built.
 */
using System;
using System.Collections.Generic;

using Crestron.SimplSharp;

namespace SyteMex
{
    public class N4321ATCEventArgs : EventArgs, IStatus
    {
        // PelsaBex1Vin4ATC Inputs
        public ushort TxDisabled { get; set; }
        public ushort TxEnabled { get; set; }
        public ushort RxDisabled { get; set; }
        public ushort RxEnabled { get; set; }
        public ushort UnicastOn { get; set; }
        public ushort UnicastOff { get; set; }
        public ushort RxMuteOn { get; set; }
        public ushort RxMuteOff { get; set; }
        public ushort Relay1On { get; set; }
        public ushort Relay1Off { get; set; }
        public ushort Relay2On { get; set; }
        public ushort Relay2Off { get; set; }
        /// <summary>
        /// The state constructor never sets these GPI flags, so they stay 0.
        /// </summary>
        public ushort GPILevelHigh { get; set; }
        public ushort GPILevelLow { get; set; }

        // PelsaBex1Vin4ATC Outputs
        public ushort OutputStream { get; set; }
        public ushort VolumeL { get; set; }
        public ushort VolumeR { get; set; }
        public ushort AudioGainL { get; set; }
        public ushort AudioGainR { get; set; }
        public ushort LineOutL { get; set; }
        public ushort LineOutR { get; set; }

        public string Model { get; set; }
        public string Name { get; set; }
        public string Mac { get; set; }
        public string WebVersion { get; set; }
        public string SoftwareVersion { get; set; }
        /// <summary>
        /// Neither constructor assigns Type.
        /// </summary>
        public string Type { get; set; }
        public string IP { get; set; }

        public N4321ATCEventArgs() { }
        public N4321ATCEventArgs(Dictionary<string, string> state)
        {
            // DISABLED "0" means transmit is enabled. "0" gives TxEnabled=1 and TxDisabled=0, "1"
            // gives the reverse, and any other value gives 0 for both.
            TxEnabled = (state["DISABLED"] == "0") ? (ushort)1 : (ushort)0;
            TxDisabled = (state["DISABLED"] == "1") ? (ushort)1 : (ushort)0;
            RxEnabled = (state["RXDISABLED"] == "0") ? (ushort)1 : (ushort)0;
            RxDisabled = (state["RXDISABLED"] == "1") ? (ushort)1 : (ushort)0;
            UnicastOn = (state["RXUNICAST"] == "1") ? (ushort)1 : (ushort)0;
            UnicastOff = (state["RXUNICAST"] == "0") ? (ushort)1 : (ushort)0;
            RxMuteOn = (state["RXMUTE"] == "1") ? (ushort)1 : (ushort)0;
            RxMuteOff = (state["RXMUTE"] == "0") ? (ushort)1 : (ushort)0;
            // Relays report "close" or "open". A closed relay maps to the On flag.
            Relay1On = (state["relay1State"] == "close") ? (ushort)1 : (ushort)0;
            Relay1Off = (state["relay1State"] == "open") ? (ushort)1 : (ushort)0;
            Relay2On = (state["relay2State"] == "close") ? (ushort)1 : (ushort)0;
            Relay2Off = (state["relay2State"] == "open") ? (ushort)1 : (ushort)0;

            // Stream, volume, gain and line-out values must be unsigned integers. For example,
            // "30" gives 30, while "-3" throws OverflowException.
            OutputStream = ushort.Parse(state["RXSTREAM"]);
            VolumeL = ushort.Parse(state["MASTERVOL_L"]);
            VolumeR = ushort.Parse(state["MASTERVOL_R"]);
            AudioGainL = ushort.Parse(state["INPUTGAINLEFT"]);
            AudioGainR = ushort.Parse(state["INPUTGAINRIGHT"]);
            LineOutL = ushort.Parse(state["LINEOUTVOL_L"]);
            LineOutR = ushort.Parse(state["LINEOUTVOL_R"]);
            Model = state["MODEL"];
            Name = state["NAME"];
            Mac = state["MAC"];
            WebVersion = state["WEBVER"];
            SoftwareVersion = state["SWVER"];
            IP = state["IP"];

        }
    }
}
