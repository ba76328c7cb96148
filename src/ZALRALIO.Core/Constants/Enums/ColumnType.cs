/*
 * Numbers 24 columns with explicit values 0 to 23 in an unbroken run, so each column can be stored
 * or passed as an int, and reordering the members would not change those numbers.
 */
namespace ZALRALIO.Core.Constants.Enums
{
    public enum ColumnType
    {
        Online = 0,
        DB = 1,
        DeviceName = 2,
        IPMethod = 3,
        IPAddress = 4,
        SubnetMask = 5,
        DefaultGateway = 6,
        MACAddress = 7,
        FWVersion = 8,
        Model = 9,
        SerialNumber = 10,
        Status = 11,
        VInStatus = 12,
        VideoCodec = 13,
        Resolution = 14,
        Bitrate = 15,
        Framerate = 16,
        AudioSource = 17,
        AudioCodec = 18,
        AudioBitrate = 19,
        StreamingMode = 20,
        StreamingAddress = 21,
        GroupName = 22,
        ProfileName = 23
    }
}
