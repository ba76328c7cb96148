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
    public class SignalRMessages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SignalRMessages() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ZALRALIO.Core.Constants.Resources.SignalRMessages", typeof(SignalRMessages).Assembly);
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
        ///   Ищет локализованную строку, похожую на Failed to apply profile to {0}.
        /// </summary>
        public static string ApplyProfileFail {
            get {
                return ResourceManager.GetString("ApplyProfileFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Profile successfuly applied to {0}.
        /// </summary>
        public static string ApplyProfileSuccess {
            get {
                return ResourceManager.GetString("ApplyProfileSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Failed to apply Encoder settings to {0}.
        /// </summary>
        public static string EncoderSettingsSetFail {
            get {
                return ResourceManager.GetString("EncoderSettingsSetFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Encoder settings successfuly applied to {0}.
        /// </summary>
        public static string EncoderSettingsSetSuccess {
            get {
                return ResourceManager.GetString("EncoderSettingsSetSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {0} Failed.
        /// </summary>
        public static string FirmwareUpdateFailed {
            get {
                return ResourceManager.GetString("FirmwareUpdateFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {0} Idle! Mode.
        /// </summary>
        public static string FirmwareUpdateFinished {
            get {
                return ResourceManager.GetString("FirmwareUpdateFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Updating... {0} %.
        /// </summary>
        public static string FirmwareUpdateInProgress {
            get {
                return ResourceManager.GetString("FirmwareUpdateInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Firmware successfuly uploaded to repository.
        /// </summary>
        public static string FirmwareUploadedSuccessfully {
            get {
                return ResourceManager.GetString("FirmwareUploadedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Last discovery time is: {0}.
        /// </summary>
        public static string LastDiscoveryTime {
            get {
                return ResourceManager.GetString("LastDiscoveryTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Logs cleaned at {0}.
        /// </summary>
        public static string LogsCleaned {
            get {
                return ResourceManager.GetString("LogsCleaned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Failed to apply network settings to {0}.
        /// </summary>
        public static string NetworkInformationSetFail {
            get {
                return ResourceManager.GetString("NetworkInformationSetFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Network settings successfuly applied to {0}.
        /// </summary>
        public static string NetworkInformationSetSuccess {
            get {
                return ResourceManager.GetString("NetworkInformationSetSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на New Logs Raised At {0}.
        /// </summary>
        public static string NewLogRaised {
            get {
                return ResourceManager.GetString("NewLogRaised", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Operation Completed: There are {0} units involved in the operation - {1} successful, {2} failed.
        /// </summary>
        public static string OperationCompleted {
            get {
                return ResourceManager.GetString("OperationCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Failed to set streaming settings to {0}.
        /// </summary>
        public static string SetStreamingSettingsFail {
            get {
                return ResourceManager.GetString("SetStreamingSettingsFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Streaming settings successfuly set to {0}.
        /// </summary>
        public static string SetStreamingSettingsSuccess {
            get {
                return ResourceManager.GetString("SetStreamingSettingsSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Unit {0} is responding.
        /// </summary>
        public static string UnitAvailable {
            get {
                return ResourceManager.GetString("UnitAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Unit {0} is responding by multicast.
        /// </summary>
        public static string UnitAvailableByUdp {
            get {
                return ResourceManager.GetString("UnitAvailableByUdp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Failed to set unit credentials to {0}.
        /// </summary>
        public static string UnitCredentialsSetFail {
            get {
                return ResourceManager.GetString("UnitCredentialsSetFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Unit credentials successfuly set to {0}.
        /// </summary>
        public static string UnitCredentialsSetSuccess {
            get {
                return ResourceManager.GetString("UnitCredentialsSetSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Settings at {0} has been changed. Click &quot;Get Selected Settings&quot; button to refresh settings..
        /// </summary>
        public static string UnitEncoderSettingsChanged {
            get {
                return ResourceManager.GetString("UnitEncoderSettingsChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Unit with ip {0} has been found in the network.
        /// </summary>
        public static string UnitFound {
            get {
                return ResourceManager.GetString("UnitFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Failed to reboot {0}.
        /// </summary>
        public static string UnitRebootFail {
            get {
                return ResourceManager.GetString("UnitRebootFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Unit reboot operation is successful for {0}.
        /// </summary>
        public static string UnitRebootSuccess {
            get {
                return ResourceManager.GetString("UnitRebootSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Unit {0} is not available.
        /// </summary>
        public static string UnitUnavailable {
            get {
                return ResourceManager.GetString("UnitUnavailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Unit {0} is not available by multicast.
        /// </summary>
        public static string UnitUnavailableByUdp {
            get {
                return ResourceManager.GetString("UnitUnavailableByUdp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Video input has been changed for {0}. Click &quot;Get Selected Settings&quot; button to refresh settings..
        /// </summary>
        public static string UnitVideoInputSettingsChanged {
            get {
                return ResourceManager.GetString("UnitVideoInputSettingsChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Failed to set license key to {0}.
        /// </summary>
        public static string UploadLicenseFail {
            get {
                return ResourceManager.GetString("UploadLicenseFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на License key successfuly set to {0}.
        /// </summary>
        public static string UploadLicenseSuccess {
            get {
                return ResourceManager.GetString("UploadLicenseSuccess", resourceCulture);
            }
        }
    }
}
