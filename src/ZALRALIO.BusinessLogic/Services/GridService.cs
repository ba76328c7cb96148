/*
 * Stores grid column settings as an indented JSON array in a file located under the content root
 * when the service is constructed. Every operation reads the whole file, changes the list in
 * memory and writes the whole list back.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Hosting;
using Newtonsoft.Json;
using ZALRALIO.Core.Models.Grid;
using ZALRALIO.BusinessLogic.Services.Interfaces;
using Microsoft.Extensions.FileProviders;

namespace ZALRALIO.BusinessLogic.Services
{

    public class GridService : IGridService
    {
        private readonly string physicalPathToFile;
     
        public GridService(IHostingEnvironment environment, string file)
        {
            IFileProvider provider = environment.ContentRootFileProvider;

            IFileInfo fileInfo = provider.GetFileInfo(file);

            physicalPathToFile = fileInfo.PhysicalPath;
        }

        public IEnumerable<GridColumnSetting> GetGridSettings()
        {
            return ReadGridsSettings();
        }

        /// <summary>
        /// New ids continue after the highest existing one. For example, existing ids 1 and 4 give
        /// the new settings 5 and 6; an empty file starts at 1. The input objects get these ids and
        /// are returned.
        /// </summary>
        public IEnumerable<GridColumnSetting> CreateGridsSettings(IEnumerable<GridColumnSetting> gridsSettings)
        {
            int gridColumnId = 1;

            var actualGridSetting = ReadGridsSettings().ToList();

            foreach (var gridSetting in actualGridSetting)
            {
                if (gridSetting.Id >= gridColumnId)
                {
                    gridColumnId = gridSetting.Id + 1;
                }
            }

            foreach (var newGridSetting in gridsSettings)
            {
                newGridSetting.Id = gridColumnId++;
                actualGridSetting.Add(newGridSetting);
            }

            ReWriteGridsSettings(actualGridSetting.ToArray());

            return gridsSettings;
        }
        
        /// <summary>
        /// Only Order and IsDisplayed are copied, and only for ids already in the file; unknown ids
        /// are skipped. The full updated list is returned.
        /// </summary>
        public IEnumerable<GridColumnSetting> UpdateGridsSettings(IEnumerable<GridColumnSetting> gridSettings)
        {
            var actualGridSettings = ReadGridsSettings().ToList();

            GridColumnSetting actualGridSetting;

            foreach (var gridSetting in gridSettings)
            {
                actualGridSetting = actualGridSettings.FirstOrDefault(gSE => gSE.Id == gridSetting.Id);

                if (actualGridSetting != null)
                {
                    actualGridSetting.Order = gridSetting.Order;
                    actualGridSetting.IsDisplayed = gridSetting.IsDisplayed;
                }
            }

            ReWriteGridsSettings(actualGridSettings.ToArray());

            return actualGridSettings;
        }

        private GridColumnSetting[] ReadGridsSettings()
        {
            // A file whose JSON deserializes to null yields an empty array, but a missing file
            // makes File.ReadAllText throw.
            return JsonConvert.DeserializeObject<GridColumnSetting[]>(File.ReadAllText(physicalPathToFile)) ?? new GridColumnSetting[0];
        }

        private void ReWriteGridsSettings(GridColumnSetting[] gridsSettings)
        {
            File.WriteAllText(physicalPathToFile, JsonConvert.SerializeObject(gridsSettings, Formatting.Indented));
        }
    }

}
