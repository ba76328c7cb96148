namespace ZALRALIO.Core.Constants.Resources {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class UnitOperationLogs {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal UnitOperationLogs() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ZALRALIO.Core.Constants.Resources.UnitOperationLogs", typeof(UnitOperationLogs).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Переопределяет свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Add Unit To The Group..
        /// </summary>
        public static string AddUnitToTheGroup {
            get {
                return ResourceManager.GetString("AddUnitToTheGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Apply Profile.
        /// </summary>
        public static string ApplyProfile {
            get {
                return ResourceManager.GetString("ApplyProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Attach the unit manually..
        /// </summary>
        public static string AttachUnitManually {
            get {
                return ResourceManager.GetString("AttachUnitManually", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Attach the unit To The Database.
        /// </summary>
        public static string AttachUnitToTheDatabase {
            get {
                return ResourceManager.GetString("AttachUnitToTheDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Set Status Led.
        /// </summary>
        public static string ChangeLedStatus {
            get {
                return ResourceManager.GetString("ChangeLedStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {0}(device) operation has been completed with status {1}! More lifehacks at {2}(unit IP address)!.
        /// </summary>
        public static string LogMessageFormat {
            get {
                return ResourceManager.GetString("LogMessageFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Manage encoder settings.
        /// </summary>
        public static string ManageEncoderSettings {
            get {
                return ResourceManager.GetString("ManageEncoderSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Manage streaming settings.
        /// </summary>
        public static string ManageStreamingSettings {
            get {
                return ResourceManager.GetString("ManageStreamingSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Reboot All Units..
        /// </summary>
        public static string RebootAllUnits {
            get {
                return ResourceManager.GetString("RebootAllUnits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Reboot Unit.
        /// </summary>
        public static string RebootUnit {
            get {
                return ResourceManager.GetString("RebootUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Remove Unit from the database.
        /// </summary>
        public static string RemoveUnitFromTheDB {
            get {
                return ResourceManager.GetString("RemoveUnitFromTheDB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Remove the unit From The Group..
        /// </summary>
        public static string RemoveUnitFromTheGroup {
            get {
                return ResourceManager.GetString("RemoveUnitFromTheGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Set Network Settings for unit.
        /// </summary>
        public static string SetNetworkSettings {
            get {
                return ResourceManager.GetString("SetNetworkSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Set Unit Credentials.
        /// </summary>
        public static string SetUnitCredentials {
            get {
                return ResourceManager.GetString("SetUnitCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Unit offline.
        /// </summary>
        public static string UnitOffline {
            get {
                return ResourceManager.GetString("UnitOffline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Update Audio Settings.
        /// </summary>
        public static string UpdateAudioSettings {
            get {
                return ResourceManager.GetString("UpdateAudioSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Update Streaming Mode.
        /// </summary>
        public static string UpdateStreamingMode {
            get {
                return ResourceManager.GetString("UpdateStreamingMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Update Streaming Mode Parameters.
        /// </summary>
        public static string UpdateStreamingModeParameters {
            get {
                return ResourceManager.GetString("UpdateStreamingModeParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Update Video Settings.
        /// </summary>
        public static string UpdateVideoSettings {
            get {
                return ResourceManager.GetString("UpdateVideoSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Upgrade Firmware.
        /// </summary>
        public static string UpgradeFirmware {
            get {
                return ResourceManager.GetString("UpgradeFirmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Upgrade Firmware: Error occured during upgrade execution!.
        /// </summary>
        public static string UpgradeFirmwareErrorDuringUpgrade {
            get {
                return ResourceManager.GetString("UpgradeFirmwareErrorDuringUpgrade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Upgrade Firmware: Network error occured during upgrade execution!.
        /// </summary>
        public static string UpgradeFirmwareErrorDuringUpgradeNetworkError {
            get {
                return ResourceManager.GetString("UpgradeFirmwareErrorDuringUpgradeNetworkError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Upgrade Firmware: Can&apos;t get actual firmware name!.
        /// </summary>
        public static string UpgradeFirmwareErrorGetFirmwareName {
            get {
                return ResourceManager.GetString("UpgradeFirmwareErrorGetFirmwareName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Upgrade Firmware: Unit is Busu!.
        /// </summary>
        public static string UpgradeFirmwareErrorUnitIsBusy {
            get {
                return ResourceManager.GetString("UpgradeFirmwareErrorUnitIsBusy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Upgrade Firmware: Save new firmware name to database!.
        /// </summary>
        public static string UpgradeFirmwareSaveNewFirmwareNameToDatabase {
            get {
                return ResourceManager.GetString("UpgradeFirmwareSaveNewFirmwareNameToDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Upgrade Firmware: Firmware has been uploaded!.
        /// </summary>
        public static string UpgradeFirmwareUploadSuccess {
            get {
                return ResourceManager.GetString("UpgradeFirmwareUploadSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Upgrade Firmware: Wait for unit reboot!.
        /// </summary>
        public static string UpgradeFirmwareWaitReboot {
            get {
                return ResourceManager.GetString("UpgradeFirmwareWaitReboot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Upgrade License.
        /// </summary>
        public static string UploadLicense {
            get {
                return ResourceManager.GetString("UploadLicense", resourceCulture);
            }
        }
    }
}
