/*
 * Turns a device status snapshot, given as a dictionary of string keys and string values, into
 * flat properties for an event. Each on/off or multi-way setting is split into one ushort flag per
 * possible value, and the flag is 1 only when the value matches exactly, otherwise 0. Numeric
 * levels are parsed into ushorts, and identity fields are copied as strings. All fields start at 0
 * or null, and only the dictionary constructor fills them.
 */
using System;
using System.Collections.Generic;

using Crestron.SimplSharp;

namespace SyteMex
{
    public class N4321DEventArgs : EventArgs, IStatus
    {
        public ushort TxDisabled { get; set; } = 0;
        public ushort TxEnabled { get; set; } = 0;

        public ushort RxDisabled { get; set; } = 0;
        public ushort RxEnabled { get; set; } = 0;

        public ushort UnicastOn { get; set; } = 0;
        public ushort UnicastOff { get; set; } = 0;

        public ushort PELSABEXMuteOn { get; set; } = 0;
        public ushort PELSABEXMuteOff { get; set; } = 0;

        public ushort DanteMuteOn { get; set; } = 0;  
        public ushort DanteMuteOff { get; set; } = 0;

        public ushort InputRoutePELSABEX { get; set; } = 0;  
        public ushort InputRouteDante { get; set; } = 0;
        public ushort InputRouteNone { get; set; } = 0;
        public ushort InputRouteAll { get; set; } = 0;

        public ushort PELSABEXRouteAnalog { get; set; } = 0;
        public ushort PELSABEXRouteDante { get; set; } = 0;  
        public ushort PELSABEXRouteNone { get; set; } = 0;
        public ushort PELSABEXRouteAll { get; set; } = 0;

        public ushort DanteRouteAnalog { get; set; } = 0;
        public ushort DanteRoutePELSABEX { get; set; } = 0;
        public ushort DanteRouteNone { get; set; } = 0;
        public ushort DanteRouteAll { get; set; } = 0;

        public ushort Relay1On { get; set; } = 0;
        public ushort Relay1Off { get; set; } = 0;
        public ushort Relay2On { get; set; } = 0;
        public ushort Relay2Off { get; set; } = 0;

        public ushort GPILevelHigh { get; set; } = 0;
        public ushort GPILevelLow { get; set; } = 0;

        public ushort SettingsLock { get; set; } = 0;
        public ushort LowPowerMode { get; set; } = 0;

        public ushort OutputStream { get; set; }
        public ushort VolumeL { get; set; } = 0;
        public ushort VolumeR { get; set; } = 0;

        public ushort AudioGainL { get; set; } = 0;
        public ushort AudioGainR { get; set; } = 0;

        public ushort LineOutL { get; set; } = 0;
        public ushort LineOutR { get; set; } = 0;

        public string Model { get; set; }
        public string Name { get; set; }
        public string Mac { get; set; }
        public string WebVersion { get; set; }
        public string SoftwareVersion { get; set; }
        public string Type { get; set; }
        public string IP { get; set; }


        /// <summary>
        /// Leaves every flag and level at 0 and every string at null, for callers that fill
        /// properties themselves.
        /// </summary>
        public N4321DEventArgs()
        {

        }

        /// <summary>
        /// Reads most keys with the indexer, so a missing key other than SLCK or LPWR throws
        /// KeyNotFoundException and no event object is produced.
        /// </summary>
        public N4321DEventArgs(Dictionary<string, string> state) 
        {

            // Each pair compares the same value against "0" and "1", so at most one flag is 1. For
            // example, DISABLED = "0" gives TxEnabled 1 and TxDisabled 0. Any other value, such as
            // "" or "2", leaves both flags at 0.
            this.TxEnabled   = state["DISABLED"]        == "0" ? (ushort)1 : (ushort)0;
            this.TxDisabled  = state["DISABLED"]        == "1" ? (ushort)1 : (ushort)0;

            this.RxEnabled   = state["RXDISABLED"]      == "0" ? (ushort)1 : (ushort)0;
            this.RxDisabled  = state["RXDISABLED"]      == "1" ? (ushort)1 : (ushort)0;

            this.UnicastOn   = state["RXUNICAST"]       == "1" ? (ushort)1 : (ushort)0;
            this.UnicastOff  = state["RXUNICAST"]       == "0" ? (ushort)1 : (ushort)0;

            this.PELSABEXMuteOn  = state["PELSABEX_OUT_MUTE"]   == "1" ? (ushort)1 : (ushort)0;
            this.PELSABEXMuteOff = state["PELSABEX_OUT_MUTE"]   == "0" ? (ushort)1 : (ushort)0;

            this.DanteMuteOn  = state["DANTE_OUT_MUTE"] == "1" ? (ushort)1 : (ushort)0;
            this.DanteMuteOff = state["DANTE_OUT_MUTE"] == "0" ? (ushort)1 : (ushort)0;

            // String comparison is exact and case-sensitive, and the expected spellings differ in
            // case ("none" versus "All"). So "NONE" or "all" leaves all four flags of the group at
            // 0. At most one flag per group can be 1.
            this.InputRoutePELSABEX  = state["ANALOG_ROUTE"] == "PELSABEXOut"  ? (ushort)1 : (ushort)0;
            this.InputRouteDante = state["ANALOG_ROUTE"] == "DanteOut" ? (ushort)1 : (ushort)0; 
            this.InputRouteNone  = state["ANALOG_ROUTE"] == "none"     ? (ushort)1 : (ushort)0; 
            this.InputRouteAll   = state["ANALOG_ROUTE"] == "All"      ? (ushort)1 : (ushort)0;

            this.PELSABEXRouteAnalog = state["PELSABEX_AUDIO_ROUTE"] == "AnalogOut" ? (ushort)1 : (ushort)0; 
            this.PELSABEXRouteDante  = state["PELSABEX_AUDIO_ROUTE"] == "DanteOut"  ? (ushort)1 : (ushort)0; 
            this.PELSABEXRouteNone   = state["PELSABEX_AUDIO_ROUTE"] == "none"      ? (ushort)1 : (ushort)0; 
            this.PELSABEXRouteAll    = state["PELSABEX_AUDIO_ROUTE"] == "All"       ? (ushort)1 : (ushort)0;

            this.DanteRouteAnalog = state["DANTE_ROUTE"] == "AnalogOut" ? (ushort)1 : (ushort)0; 
            this.DanteRoutePELSABEX   = state["DANTE_ROUTE"] == "PELSABEXOut"   ? (ushort)1 : (ushort)0; 
            this.DanteRouteNone   = state["DANTE_ROUTE"] == "none"      ? (ushort)1 : (ushort)0; 
            this.DanteRouteAll    = state["DANTE_ROUTE"] == "All"       ? (ushort)1 : (ushort)0;

            // The relay maps "close" to On and "open" to Off. Any other text sets neither flag.
            this.Relay1On  = state["relay1State"] == "close" ? (ushort)1 : (ushort)0;
            this.Relay1Off = state["relay1State"] == "open"  ? (ushort)1 : (ushort)0;
            this.Relay2On  = state["relay2State"] == "close" ? (ushort)1 : (ushort)0;
            this.Relay2Off = state["relay2State"] == "open"  ? (ushort)1 : (ushort)0;

            this.GPILevelHigh =  state["gpiLevel"] == "high" ? (ushort)1 : (ushort)0;
            this.GPILevelLow = state["gpiLevel"] == "low"  ? (ushort)1 : (ushort)0;

            // These two keys are optional. When a key is absent, the matching property keeps its
            // default of 0.
            if (state.ContainsKey("SLCK")) this.SettingsLock =  state["SLCK"] == "1" ? (ushort)1 : (ushort)0;
            if (state.ContainsKey("LPWR")) this.LowPowerMode = state["LPWR"] == "1" ? (ushort)1 : (ushort)0;

            // ushort.Parse throws FormatException for text that is not a number. It throws
            // OverflowException for values outside 0 to 65535, such as "-1" or "70000". Either
            // exception stops construction.
            this.OutputStream = ushort.Parse(state["RXSTREAM"]);
            this.VolumeL = ushort.Parse(state["MAINVOL_L"]);
            this.VolumeR = ushort.Parse(state["MAINVOL_R"]);

            this.AudioGainL = ushort.Parse(state["INPUTGAINLEFT"]);
            this.AudioGainR = ushort.Parse(state["INPUTGAINRIGHT"]);

            this.LineOutL = ushort.Parse(state["LINEOUTVOL_L"]);
            this.LineOutR = ushort.Parse(state["LINEOUTVOL_R"]);

            // The strings are assigned as given, with no trimming or validation.
            this.Model = state["MODEL"];
            this.Name = state["NAME"];
            this.Mac = state["MAC"];
            this.WebVersion = state["WEBVER"];
            this.SoftwareVersion = state["SWVER"];
            this.IP = state["IP"];
        }
    }
}
