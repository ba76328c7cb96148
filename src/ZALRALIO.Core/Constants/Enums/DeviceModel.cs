/*
 * Device models stored as int; NA is 0, so default(DeviceModel) yields NA.
 */
namespace ZALRALIO.Core.Constants.Enums
{
    public enum DeviceModel : int
    {
        NA = 0,
        XVCHD = 1,
        XVCHEVC = 2,
        X500E = 3,
        OTHER = 4
    }
}
