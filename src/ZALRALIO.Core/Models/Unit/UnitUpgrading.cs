/*
 * Tracks one unit's upgrade upload: the target identity, file name, file length in kilobytes and a
 * cancellation source. It turns an uploaded count into a percentage.
 */
using System.Threading;
using ZALRALIO.Core.Constants.Enums;

namespace ZALRALIO.Core.Models.Unit
{
    public class UnitUpgrading
    {
        private const int kilobyte = 1024;

        private int uploadedFileLenghtInKb = 0;

        public string UnitIp { get; set; }

        public string UnitName { get; set; }

        public string UnitMac { get; set; }

        public string UnitAuth { get; set; }

        public string FileName { get; set; }

        public int FileUploadedLenghtInKb
        {
            get
            {
                return uploadedFileLenghtInKb;
            }

            set
            {
                // Stored as whole kilobytes by integer division: 5,242,880 becomes 5120, 1500
                // becomes 1, and zero or negative becomes 0.
                uploadedFileLenghtInKb = value > 0 ? value / kilobyte : 0;
            }
        }

        public DeviceModel DeviceModel { get; set; }

        public CancellationTokenSource UpdateCancelationToken { get; set; }

        public int GetUploadedPercent(int uploadedCount)
        {
            // Integer percentage of uploadedCount over the stored length: 2560 of 5120 gives 50. A
            // zero length or zero count gives 0.
            return uploadedFileLenghtInKb > 0 && uploadedCount > 0 ? (100 * uploadedCount) / uploadedFileLenghtInKb : 0;
        }
    }
}
