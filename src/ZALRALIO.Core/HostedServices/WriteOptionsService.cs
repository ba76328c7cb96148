/*
 * Saves option changes to one section of the JSON settings file and exposes the current options
 * through IOptionsMonitor<T>. Update reads the whole file, turns the named section into a T, lets
 * the caller change it, then replaces that section and writes the file back indented.
 */
using System;
using System.IO;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Serilog;
using ZALRALIO.Core.Constants;
using ZALRALIO.Core.HostedServices.Interfaces;

namespace ZALRALIO.Core.HostedServices
{
    public class WriteOptionsService<T> : IWriteOptionsService<T> where T : class, new()
    {
        private readonly IHostingEnvironment environment;
        private readonly IOptionsMonitor<T> options;
        private readonly string section;
        private readonly string file;

        public WriteOptionsService(
            IHostingEnvironment environment,
            IOptionsMonitor<T> options,
            string section,
            string file)
        {
            this.environment = environment;
            this.options = options;
            this.section = section;
            this.file = file;
        }

        public T Value => options.CurrentValue;

        public T Get(string name) => options.Get(name);

        public void Update(Action<T> applyChanges)
        {
            var pathToConfiguration = Common.PATH_TO_SETTINGS_FOLDER + "appsettings.json";
            var jsonObject = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(pathToConfiguration));
            // If the section is missing, the changes are made to the object returned by Value
            // itself rather than a copy, or to a new T when Value is null.
            var sectionObject = jsonObject.TryGetValue(section, out JToken sectionToken) ?
                JsonConvert.DeserializeObject<T>(sectionToken.ToString()) : (Value ?? new T());

            applyChanges(sectionObject);

            // Only properties that T declares survive this round trip, so other keys inside this
            // section are dropped, while the file's other sections are kept.
            jsonObject[this.section] = JObject.Parse(JsonConvert.SerializeObject(sectionObject));
            File.WriteAllText(pathToConfiguration, JsonConvert.SerializeObject(jsonObject, Formatting.Indented));
        }
    }
}
