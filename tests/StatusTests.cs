/*
 * Builds each status class straight from a Replies.State dictionary and compares every mapped
 * property with the canned values. Flags come out as ushort 0 or 1, levels as parsed ushort
 * numbers, and text is copied. Change lines pick other branches of the same keys. Removed keys and
 * bad values show what throws and what is filled anyway.
 */
using System;
using System.Collections.Generic;
using SyteMex;
using Xunit;

namespace Tests
{
    /// <summary>Each status class's mapping of its keys to values.</summary>
    public class StatusTests
    {
        [Fact]
        public void N2400Encoder_MapsFlagsLevelsAndText()
        {
            // PLAYMODE:live gives PlayLive 1 and PlayLocal 0.
            var s = new N2400EncoderEventArgs(Replies.State(Replies.N2400Encoder));
            Assert.Equal(new ushort[] { 1, 0, 1, 0, 1, 1, 1, 1, 0, 1 },
                new[] { s.PlayLive, s.PlayLocal, s.Mute, s.VideoMute, s.DVI_FB, s.HDMI_Audio, s.Low_Power_Mode, s.Port_0_Multicast, s.Port_1_Multicast, s.Port_1 });
            // VSRC:HDMI/VGA sets HDMI_VGA alone of the four source flags.
            Assert.Equal(new ushort[] { 0, 0, 1, 0 }, new[] { s.HDMI_Only, s.DVI_Only, s.HDMI_VGA, s.VGA_HDMI });
            Assert.Equal(new ushort[] { 1, 1, 0, 1, 1, 0 }, new[] { s.HDMIConnection, s.VGA_Connection, s.HDMI_Active, s.VGA_Active, s.Settings_Lock, s.AES67_Enable });
            // Fractional values come out truncated: OUTBWMBS:12.7 gives 12, and TEMPERATURE:41.9
            // gives 41.
            Assert.Equal(new ushort[] { 1234, 3, 48, 12, 14, 12, 40, 41 },
                new[] { s.OutputStream, s.Playlist, s.AudioSampleRate, s.Audio_Gain_L_FB, s.Audio_Gain_R_FB, s.Output_Stream_Bandwidth, s.Fan_Speed, s.Temperature });
            Assert.Equal(new[] { "N2412A", "Encoder 1", "00:11:22:33:44:55", "2.1", "3.4.5", "1920x1080p60", "127.0.0.1" },
                new[] { s.Model, s.Name, s.Mac, s.WebVersion, s.SoftwareVersion, s.InputResolution, s.IP });

            // Switches the source, the active-input value and the DVI input state in one variant.
            s = new N2400EncoderEventArgs(Replies.State(Replies.N2400Encoder, "VSRC:VGA Only", "VSTS:1", "DVIINPUT:disconnected"));
            // VSTS:1 gives HDMI_Active 1 and VGA_Active 0, where VSTS:2 gave 0 and 1.
            Assert.Equal(new ushort[] { 0, 1, 0, 0, 1, 0 }, new[] { s.HDMI_Only, s.DVI_Only, s.HDMI_VGA, s.VGA_HDMI, s.HDMI_Active, s.VGA_Active });
            // DVIINPUT:disconnected clears both DVI_FB and VGA_Connection, while HDMIConnection
            // stays 1.
            Assert.Equal(new ushort[] { 0, 1, 0 }, new[] { s.DVI_FB, s.HDMIConnection, s.VGA_Connection });
            // For this class a non-numeric level makes the constructor throw, unlike the decoder
            // below.
            Assert.Throws<FormatException>(() => new N2400EncoderEventArgs(Replies.State(Replies.N2400Encoder, "STREAM:x")));
        }

        [Fact]
        public void N2400Decoder_MapsFlagsLevelsAndTextInGuardedGroups()
        {
            var s = new N2400DecoderEventArgs(Replies.State(Replies.N2400Decoder));
            // Some flags read inverted values: DVIOFF:off, SCALERBYPASS:no and PORTSD1:no each
            // give 1, and FCPC:auto gives On 0 and Auto 1.
            Assert.Equal(new ushort[] { 0, 1, 0, 1, 1, 1, 1, 0, 1, 1, 1, 1, 1, 0, 1 },
                new[] { s.PlayLive, s.PlayLocal, s.Mute, s.VideoMute, s.DVI_FB, s.HDMI_Audio_FB, s.Scaler_FB, s.Low_Power_Mode_FB, s.AES67_Enable_FB,
                    s.Port_0_Multicast_FB, s.Port_1_Multicast_FB, s.Port_1_FB, s.Settings_Lock_FB, s.Force_Copy_Protection_On_FB, s.Force_Copy_Protection_Auto_FB });
            Assert.Equal(1, s.Video_Out_2160p30_FB);
            // MODE:2160p30 sets only its own video-out flag, so the other three add up to 0.
            Assert.Equal(0, s.Video_Out_Auto_FB + s.Video_Out_1080p60_FB + s.Video_Out_2160p60_FB);
            Assert.Equal(new ushort[] { 4321, 77, 5, 30, 31, 55, 38 }, new[] { s.OutputStream, s.StreamAudio, s.Playlist, s.LineOutL, s.LineOutR, s.Fan_Speed, s.Temperature });
            Assert.Equal(new[] { "N2422A", "Decoder 1", "00:11:22:33:44:66", "2.2", "3.4.6", "3840x2160p30", "127.0.0.1" },
                new[] { s.Model, s.Name, s.Mac, s.WebVersion, s.SoftwareVersion, s.InputResolution, s.IP });

            s = new N2400DecoderEventArgs(Replies.State(Replies.N2400Decoder, "MODE:Auto", "FCPC:on"));
            // MODE:Auto and FCPC:on flip both groups: Auto 1 and 2160p30 0, then On 1 and Auto 0.
            Assert.Equal(new ushort[] { 1, 0, 1, 0 }, new[] { s.Video_Out_Auto_FB, s.Video_Out_2160p30_FB, s.Force_Copy_Protection_On_FB, s.Force_Copy_Protection_Auto_FB });

            // a bad level stops only the levels after it; the other groups are filled
            s = new N2400DecoderEventArgs(Replies.State(Replies.N2400Decoder, "PLAYLIST:x"));
            // Playlist, the levels after it and Temperature are all 0, while the two levels parsed
            // before it keep 4321 and 77. No exception is thrown.
            Assert.Equal(new ushort[] { 4321, 77, 0, 0, 0 }, new[] { s.OutputStream, s.StreamAudio, s.Playlist, s.LineOutL, s.Temperature });
            Assert.Equal(1, s.VideoMute);
            Assert.Equal("Decoder 1", s.Name);

            var noIp = Replies.State(Replies.N2400Decoder);
            noIp.Remove("IP");
            // A missing IP key still throws KeyNotFoundException, even though a bad level is
            // tolerated.
            Assert.Throws<KeyNotFoundException>(() => new N2400DecoderEventArgs(noIp));
        }

        [Fact]
        public void N2600BaseEncoder_MapsBothHdmiInputs()
        {
            var s = new N2600BaseEncoderEventArgs(Replies.State(Replies.N2600BaseEncoder));
            // VSRC:hdmi2 sets only SourceHDMI2, and USB20EnableStatus:0 gives USBEnable 0.
            Assert.Equal(new ushort[] { 1, 0, 1, 1, 0, 1, 1, 0, 0, 1, 1, 0, 210, 2 },
                new[] { s.PlayLive, s.PlayLocal, s.Mute, s.VideoMute, s.HDMIAudio, s.HDMIConnection, s.HDMI2Connection, s.SourceAuto, s.SourceHDMI, s.SourceHDMI2,
                    s.KVMEnable, s.USBEnable, s.OutputStream, s.Playlist });
            Assert.Equal(new[] { "N2612S", "Encoder S", "00:11:22:33:44:77", "1.1", "1.2.3", "1280x720p60", "1920x1080p50", "127.0.0.1" },
                new[] { s.Model, s.Name, s.Mac, s.WebVersion, s.SoftwareVersion, s.InputResolution, s.HDMI2Resolution, s.IP });
            s = new N2600BaseEncoderEventArgs(Replies.State(Replies.N2600BaseEncoder, "VSRC:hdmi1"));
            // VSRC:hdmi1 moves the source to SourceHDMI.
            Assert.Equal(new ushort[] { 0, 1, 0 }, new[] { s.SourceAuto, s.SourceHDMI, s.SourceHDMI2 });
        }

        [Fact]
        public void N2600BaseDecoder_MapsFlagsLevelsAndText()
        {
            var s = new N2600BaseDecoderEventArgs(Replies.State(Replies.N2600BaseDecoder));
            // HDMIOFF:off gives HDMI 1 and HDMISTATUS:connected gives HDMIConnection 1.
            Assert.Equal(new ushort[] { 0, 1, 1, 1, 1, 1, 0, 1, 220, 221, 4, 20, 21 },
                new[] { s.PlayLive, s.PlayLocal, s.Mute, s.VideoMute, s.HDMI, s.HDMIConnection, s.KVMEnable, s.USBEnable,
                    s.OutputStream, s.StreamAudio, s.Playlist, s.LineOutL, s.LineOutR });
            Assert.Equal(new[] { "N2622S", "Decoder S", "00:11:22:33:44:88", "1.3", "1.2.4", "1920x1080p60", "127.0.0.1" },
                new[] { s.Model, s.Name, s.Mac, s.WebVersion, s.SoftwareVersion, s.InputResolution, s.IP });
        }

        [Fact]
        public void N2600WPEncoder_MapsSourcesAndUsbResolution()
        {
            var s = new N2600WPEncoderEventArgs(Replies.State(Replies.N2600WPEncoder));
            // VSRC:usbc sets SourceUSB, and USBResolution comes from USBINPUTRES.
            Assert.Equal(new ushort[] { 0, 1, 0, 1, 1, 1, 0, 0, 1, 1, 1, 230, 6 },
                new[] { s.PlayLive, s.PlayLocal, s.Mute, s.VideoMute, s.HDMIAudio, s.HDMIConnection, s.SourceAuto, s.SourceHDMI, s.SourceUSB,
                    s.KVMEnable, s.USBEnable, s.OutputStream, s.Playlist });
            Assert.Equal(new[] { "N2615WP", "Wall Encoder", "00:11:22:33:44:99", "1.4", "1.2.5", "1280x720p50", "1920x1080p30", "127.0.0.1" },
                new[] { s.Model, s.Name, s.Mac, s.WebVersion, s.SoftwareVersion, s.InputResolution, s.USBResolution, s.IP });
            s = new N2600WPEncoderEventArgs(Replies.State(Replies.N2600WPEncoder, "VSRC:auto"));
            // VSRC:auto sets SourceAuto alone.
            Assert.Equal(new ushort[] { 1, 0, 0 }, new[] { s.SourceAuto, s.SourceHDMI, s.SourceUSB });
        }

        [Fact]
        public void N2600WPDecoder_MapsFlagsLevelsAndText()
        {
            var s = new N2600WPDecoderEventArgs(Replies.State(Replies.N2600WPDecoder));
            // Here HDMIOFF:on gives HDMI 0, the other branch of the N2600S decoder case.
            Assert.Equal(new ushort[] { 1, 0, 1, 0, 1, 1, 0, 240, 241, 1, 10, 11 },
                new[] { s.PlayLive, s.PlayLocal, s.Mute, s.HDMI, s.HDMIConnection, s.KVMEnable, s.USBEnable,
                    s.OutputStream, s.StreamAudio, s.Playlist, s.LineOutL, s.LineOutR });
            Assert.Equal(new[] { "N2625WP", "Wall Decoder", "00:11:22:33:44:AA", "1.5", "1.2.6", "1920x1200p60", "127.0.0.1" },
                new[] { s.Model, s.Name, s.Mac, s.WebVersion, s.SoftwareVersion, s.InputResolution, s.IP });
        }

        [Fact]
        public void N4321D_MapsPairsRoutesAndLevels()
        {
            var s = new N4321DEventArgs(Replies.State(Replies.N4321D));
            // Each on/off pair holds opposite values; DISABLED:0 gives TxEnabled 1 and TxDisabled
            // 0, and RXDISABLED:1 gives RxEnabled 0 and RxDisabled 1.
            Assert.Equal(new ushort[] { 1, 0, 0, 1, 1, 0, 1, 0, 0, 1 },
                new[] { s.TxEnabled, s.TxDisabled, s.RxEnabled, s.RxDisabled, s.UnicastOn, s.UnicastOff, s.PELSABEXMuteOn, s.PELSABEXMuteOff, s.DanteMuteOn, s.DanteMuteOff });
            // Each of the three route keys sets exactly one of its four flags; in the third group
            // "none" sets the matching None flag.
            Assert.Equal(new ushort[] { 0, 1, 0, 0, 0, 0, 0, 1, 0, 0, 1, 0 },
                new[] { s.InputRoutePELSABEX, s.InputRouteDante, s.InputRouteNone, s.InputRouteAll, s.PELSABEXRouteAnalog, s.PELSABEXRouteDante,
                    s.PELSABEXRouteNone, s.PELSABEXRouteAll, s.DanteRouteAnalog, s.DanteRoutePELSABEX, s.DanteRouteNone, s.DanteRouteAll });
            // relay1State:close gives Relay1On 1, gpiLevel:high gives GPILevelHigh 1, and LPWR:0
            // gives LowPowerMode 0.
            Assert.Equal(new ushort[] { 1, 0, 0, 1, 1, 0, 1, 0 },
                new[] { s.Relay1On, s.Relay1Off, s.Relay2On, s.Relay2Off, s.GPILevelHigh, s.GPILevelLow, s.SettingsLock, s.LowPowerMode });
            Assert.Equal(new ushort[] { 12345, 60, 61, 5, 6, 70, 71 }, new[] { s.OutputStream, s.VolumeL, s.VolumeR, s.AudioGainL, s.AudioGainR, s.LineOutL, s.LineOutR });
            Assert.Equal(new[] { "N4321D", "Audio D", "00:11:22:33:44:BB", "4.1", "4.2.1", "127.0.0.1" },
                new[] { s.Model, s.Name, s.Mac, s.WebVersion, s.SoftwareVersion, s.IP });

            // SLCK and LPWR may be missing; every other key is needed
            var state = Replies.State(Replies.N4321D);
            state.Remove("SLCK");
            // A missing SLCK reads as SettingsLock 0 and does not throw.
            Assert.Equal(0, new N4321DEventArgs(state).SettingsLock);
            state.Remove("gpiLevel");
            // SLCK is still absent here, so the exception comes from gpiLevel alone.
            Assert.Throws<KeyNotFoundException>(() => new N4321DEventArgs(state));
        }

        [Fact]
        public void N4321ATC_MapsPairsRelaysAndLevels()
        {
            var s = new N4321ATCEventArgs(Replies.State(Replies.N4321ATC));
            // DISABLED:1 gives TxDisabled 1, and RXMUTE:0 gives RxMuteOff 1.
            Assert.Equal(new ushort[] { 0, 1, 1, 0, 0, 1, 0, 1, 0, 1, 1, 0 },
                new[] { s.TxEnabled, s.TxDisabled, s.RxEnabled, s.RxDisabled, s.UnicastOn, s.UnicastOff, s.RxMuteOn, s.RxMuteOff,
                    s.Relay1On, s.Relay1Off, s.Relay2On, s.Relay2Off });
            // This class reads its volumes from MASTERVOL_L and MASTERVOL_R, where N4321D uses
            // MAINVOL_L and MAINVOL_R.
            Assert.Equal(new ushort[] { 23456, 50, 51, 7, 8, 80, 81 }, new[] { s.OutputStream, s.VolumeL, s.VolumeR, s.AudioGainL, s.AudioGainR, s.LineOutL, s.LineOutR });
            Assert.Equal(new[] { "N432A", "Audio ATC", "00:11:22:33:44:CC", "4.3", "4.4.1", "127.0.0.1" },
                new[] { s.Model, s.Name, s.Mac, s.WebVersion, s.SoftwareVersion, s.IP });
        }
    }
}
