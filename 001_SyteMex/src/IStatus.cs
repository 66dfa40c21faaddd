using System;

namespace SyteMex
{
    /// <summary>
    /// Decoder status as plain values. The ushort members are on/off flags or numeric levels, and
    /// the string members carry identity and network text.
    /// </summary>
    public interface IStatus
    {

        ushort PlayLive { get; set; }
        ushort PlayLocal { get; set; }
        ushort Mute { get; set; }
        ushort VideoMute { get; set; }
        ushort DVI_FB { get; set; }
        ushort HDMI_Audio_FB { get; set; }
        ushort Scaler_FB { get; set; }
        ushort Low_Power_Mode_FB { get; set; }
        ushort AES67_Enable_FB { get; set; }
        ushort Port_0_Multicast_FB { get; set; }
        ushort Port_1_Multicast_FB { get; set; }
        ushort Port_1_FB { get; set; }
        ushort Settings_Lock_FB { get; set; }
        ushort Force_Copy_Protection_On_FB { get; set; }
        ushort Force_Copy_Protection_Auto_FB { get; set; }
        /// <summary>
        /// In the shown implementation, at most one Video_Out flag is 1. An unrecognised mode
        /// leaves every one of them 0.
        /// </summary>
        ushort Video_Out_Auto_FB { get; set; }
        ushort Video_Out_1080p24_FB { get; set; }
        ushort Video_Out_1080p50_FB { get; set; }
        ushort Video_Out_1080p60_FB { get; set; }
        ushort Video_Out_1400x1050p60_FB { get; set; }
        ushort Video_Out_1920x1200p60_FB { get; set; }
        ushort Video_Out_2160p25_FB { get; set; }
        ushort Video_Out_2160p30_FB { get; set; }
        ushort Video_Out_2160p50_FB { get; set; }
        ushort Video_Out_2160p60_FB { get; set; }
        ushort Video_Out_2560x1440p60_FB { get; set; }
        ushort Video_Out_2560x1600p60_FB { get; set; }
        ushort Video_Out_720p50_FB { get; set; }
        ushort Video_Out_720p60_FB { get; set; }
        ushort Video_Out_1440x900p60_FB { get; set; }
        ushort Video_Out_1366x768p60_FB { get; set; }
        /// <summary>
        /// Stream, playlist, line-out volume, fan speed and temperature hold whole numbers rather
        /// than 0/1 flags.
        /// </summary>
        ushort OutputStream { get; set; }
        ushort StreamAudio { get; set; }
        ushort Playlist { get; set; }
        ushort LineOutL { get; set; }
        ushort LineOutR { get; set; }
        ushort Audio_Gain_L_FB { get; set; }
        ushort Audio_Gain_R_FB { get; set; }
        ushort Fan_Speed { get; set; }
        ushort Temperature { get; set; }

        string Model { get; set; }
        string Name { get; set; }
        string Mac { get; set; }
        string WebVersion { get; set; }
        string SoftwareVersion { get; set; }
        string InputResolution { get; set; }
        string Type { get; set; }
        string IP { get; set; }
    }
}
