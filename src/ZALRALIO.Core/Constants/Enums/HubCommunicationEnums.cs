/*
 * Enums used in hub messaging; only OperationStatus carries DataContract and EnumMember, so
 * DataContractSerializer can write its Pass and Fail members, while the others rely on implicit
 * values starting at 0.
 */
using System.Runtime.Serialization;

namespace ZALRALIO.Core.Constants.Enums
{
    public enum MessageType
    {
        UnitFound,
        Ok,
        Fail
    }

    [DataContract]
    public enum OperationStatus
    {
        [EnumMember]
        Pass,
        [EnumMember]
        Fail
    }

    public enum OperationTypeEnum
    {
        SetUserPassword,
        NetworkSettings,
        ToggleStatusLed,
        AttachToDb,
        Reboot,
        AddUnitManually,
        FwUpgrade,
        EncoderSettings,
        ApplyProfile,
        AddToGroup,
        RemoveFromGroup,
        RemoveFromDb,
        LicenseUpload,
        StreamingSettings,
        IsUnitAvailableInNetwork
    }
}
