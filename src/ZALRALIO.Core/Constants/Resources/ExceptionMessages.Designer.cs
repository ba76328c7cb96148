namespace ZALRALIO.Core.Constants.Resources {
    using System;
    
    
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
    public class ExceptionMessages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ExceptionMessages() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ZALRALIO.Core.Constants.Resources.ExceptionMessages", typeof(ExceptionMessages).Assembly);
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
        ///   Ищет локализованную строку, похожую на DataBase Connection Failed!.
        /// </summary>
        public static string DataBaseConnectionFailed {
            get {
                return ResourceManager.GetString("DataBaseConnectionFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на DB server refused connection!.
        /// </summary>
        public static string DataBaseConnectionRefused {
            get {
                return ResourceManager.GetString("DataBaseConnectionRefused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Group with name &quot;{0}&quot; already exist!.
        /// </summary>
        public static string GroupAreadyExistException {
            get {
                return ResourceManager.GetString("GroupAreadyExistException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Группа с именем &quot;{0}&quot; уже существует!.
        /// </summary>
        public static string GroupAreadyExistExceptionFormat {
            get {
                return ResourceManager.GetString("GroupAreadyExistExceptionFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Group with Id = &quot;{0}&quot; does not exist!.
        /// </summary>
        public static string GroupNotFoundException {
            get {
                return ResourceManager.GetString("GroupNotFoundException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Группа с Id = &quot;{0}&quot; не существует!.
        /// </summary>
        public static string GroupNotFoundExceptionFormat {
            get {
                return ResourceManager.GetString("GroupNotFoundExceptionFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Entered &quot;IP Address&quot; is alredy in use by another unit!.
        /// </summary>
        public static string IpAddressAlreadyInUse {
            get {
                return ResourceManager.GetString("IpAddressAlreadyInUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на One of units alredy exist in database!.
        /// </summary>
        public static string OneOfUnitsAlreadyExistsException {
            get {
                return ResourceManager.GetString("OneOfUnitsAlreadyExistsException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Password and Confirmation Password must match!.
        /// </summary>
        public static string PasswordsMustMatch {
            get {
                return ResourceManager.GetString("PasswordsMustMatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Profile with name &quot;{0}&quot; alredy exist!.
        /// </summary>
        public static string ProfileAlredyExistException {
            get {
                return ResourceManager.GetString("ProfileAlredyExistException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Profile with name &quot;{0}&quot; already exist!.
        /// </summary>
        public static string ProfileAlredyExistExceptionFormat {
            get {
                return ResourceManager.GetString("ProfileAlredyExistExceptionFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Profile with Id = &quot;{0}&quot; does not exist!.
        /// </summary>
        public static string ProfileNotFoundException {
            get {
                return ResourceManager.GetString("ProfileNotFoundException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Profile with Id = &quot;{0}&quot; not exist!.
        /// </summary>
        public static string ProfileNotFoundExceptionFormat {
            get {
                return ResourceManager.GetString("ProfileNotFoundExceptionFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на необходимо передать значение для свойства &apos;{0}&apos;.
        /// </summary>
        public static string RequiredPropertyExceptionFormat {
            get {
                return ResourceManager.GetString("RequiredPropertyExceptionFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Unit with name &quot;{0}&quot; or IPv4 address &quot;{1}&quot; already exist!.
        /// </summary>
        public static string UnitAlredyExistException {
            get {
                return ResourceManager.GetString("UnitAlredyExistException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Unit with Id = &quot;{0}&quot; does not exist!.
        /// </summary>
        public static string UnitNotFoundException {
            get {
                return ResourceManager.GetString("UnitNotFoundException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Unit with Id = &quot;{0}&quot; not exist!.
        /// </summary>
        public static string UnitNotFoundExceptionFormat {
            get {
                return ResourceManager.GetString("UnitNotFoundExceptionFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на This operation can&apos;t be run now because upgrade is in progress on at least one of selected units. Please wait until upgrade complete for all selected units!.
        /// </summary>
        public static string UnitsUpgradeInProgressException {
            get {
                return ResourceManager.GetString("UnitsUpgradeInProgressException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на This operation can&apos;t be run for device with IP address &quot;{0}&quot; because upgrade is in progress. Please wait until upgrade complete!.
        /// </summary>
        public static string UnitsUpgradeInProgressExceptionFormat {
            get {
                return ResourceManager.GetString("UnitsUpgradeInProgressExceptionFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на One or more than one selected unit has active upgrade process. Please wait until upgrade complete for all selected units!.
        /// </summary>
        public static string UnitsUpgradeLimitException {
            get {
                return ResourceManager.GetString("UnitsUpgradeLimitException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на User with Id = &quot;{0}&quot; does not exist!.
        /// </summary>
        public static string UserNotFoundException {
            get {
                return ResourceManager.GetString("UserNotFoundException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пользователь с Id = &quot;{0}&quot; не существует!.
        /// </summary>
        public static string UserNotFoundExceptionFormat {
            get {
                return ResourceManager.GetString("UserNotFoundExceptionFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Bad Request!.
        /// </summary>
        public static string ZalralioBadRequestException {
            get {
                return ResourceManager.GetString("ZalralioBadRequestException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Bad Exception!.
        /// </summary>
        public static string ZalralioException {
            get {
                return ResourceManager.GetString("ZalralioException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Bad Not Found 404!.
        /// </summary>
        public static string ZalralioNotFoundException {
            get {
                return ResourceManager.GetString("ZalralioNotFoundException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Bad Security Exception!.
        /// </summary>
        public static string ZalralioSecurityException {
            get {
                return ResourceManager.GetString("ZalralioSecurityException", resourceCulture);
            }
        }
    }
}
