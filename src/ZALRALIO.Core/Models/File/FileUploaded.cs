/*
 * Pairs an uploaded file's raw bytes with the list of UnitUpgrading entries tied to it.
 */
using System.Collections.Generic;
using ZALRALIO.Core.Models.Unit;

namespace ZALRALIO.Core.Models.File
{
    public class FileUploaded
    {
        public byte[] FileContent { get; set; }

        public List<UnitUpgrading> UnitUpgradings { get; set; }
    }
}
