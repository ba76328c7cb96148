namespace UnitsApi.Resources {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс был автоматически создан программным классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой VS-проект.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class DeviceAdministrationInformationRequests {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DeviceAdministrationInformationRequests() {
        }
        
        /// <summary>
        ///   Возврат кэшированного экземпляра ResourceManager, используемого этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("UnitsApi.Resources.DeviceAdministrationInformationRequests", typeof(DeviceAdministrationInformationRequests).Assembly);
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
        ///   Поиск локализованной строки, похожей на /api/administration/fwprogress .
        /// </summary>
        public static string FWprogress {
            get {
                return ResourceManager.GetString("FWprogress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/administration/information .
        /// </summary>
        public static string GetAdminInfo {
            get {
                return ResourceManager.GetString("GetAdminInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/system/device_info .
        /// </summary>
        public static string GetDeviceInfo {
            get {
                return ResourceManager.GetString("GetDeviceInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/administration/features .
        /// </summary>
        public static string GetFeatures {
            get {
                return ResourceManager.GetString("GetFeatures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/hevc/system/supported-features .
        /// </summary>
        public static string GetHEVCSupportedFeatures {
            get {
                return ResourceManager.GetString("GetHEVCSupportedFeatures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/system/information .
        /// </summary>
        public static string GetSysInfo {
            get {
                return ResourceManager.GetString("GetSysInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/hevc/system/network .
        /// </summary>
        public static string GetSystemNetworkId {
            get {
                return ResourceManager.GetString("GetSystemNetworkId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/administration/reboot .
        /// </summary>
        public static string Reboot {
            get {
                return ResourceManager.GetString("Reboot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/hevc/system/reboot .
        /// </summary>
        public static string RebootHEVC {
            get {
                return ResourceManager.GetString("RebootHEVC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/administration/network .
        /// </summary>
        public static string RetrieveNetworkInformation {
            get {
                return ResourceManager.GetString("RetrieveNetworkInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/administration/supported-features .
        /// </summary>
        public static string RetrieveSupportedFeatures {
            get {
                return ResourceManager.GetString("RetrieveSupportedFeatures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/administration/network .
        /// </summary>
        public static string SetNetworkInformation {
            get {
                return ResourceManager.GetString("SetNetworkInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/administration/web_authentication .
        /// </summary>
        public static string SetWebAuthentication {
            get {
                return ResourceManager.GetString("SetWebAuthentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/administration/toggle .
        /// </summary>
        public static string Toggle {
            get {
                return ResourceManager.GetString("Toggle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/administration/user .
        /// </summary>
        public static string UserStatus {
            get {
                return ResourceManager.GetString("UserStatus", resourceCulture);
            }
        }
    }
}
