/*
 * Declares uploads of form files: one or several files to units chosen by MAC address, and license
 * files to one or several units.
 */
using Microsoft.AspNetCore.Http;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace UnitsApi.Domain.Interfaces
{
    public interface IUploadService
    {
        Task InitiateUploadAsync(List<string> unitsMacAdress, IFormFile file);

        Task InitiateMultipleUploadAsync(List<string> unitsMacAdress, IEnumerable<IFormFile> files);

        Task InitiateUploadLicenseAsync(string unitMacAdress, IFormFile file);

        Task InitiateUploadMultipleLicenseAsync(List<string> unitsMacAdress, List<IFormFile> files);
    }
}
