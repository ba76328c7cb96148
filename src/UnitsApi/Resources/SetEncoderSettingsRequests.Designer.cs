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
    internal class SetEncoderSettingsRequests {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SetEncoderSettingsRequests() {
        }
        
        /// <summary>
        ///   Возврат кэшированного экземпляра ResourceManager, используемого этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("UnitsApi.Resources.SetEncoderSettingsRequests", typeof(SetEncoderSettingsRequests).Assembly);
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
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/audio_rate.
        /// </summary>
        internal static string AudioBitrate {
            get {
                return ResourceManager.GetString("AudioBitrate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/bitrate.
        /// </summary>
        internal static string Bitrate {
            get {
                return ResourceManager.GetString("Bitrate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/encoder_pipe.
        /// </summary>
        internal static string EncoderPipe {
            get {
                return ResourceManager.GetString("EncoderPipe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/force_idr_on_change_res.
        /// </summary>
        internal static string ForceIntra {
            get {
                return ResourceManager.GetString("ForceIntra", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/fps.
        /// </summary>
        internal static string FrameRate {
            get {
                return ResourceManager.GetString("FrameRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/gop.
        /// </summary>
        internal static string IFrameInterval {
            get {
                return ResourceManager.GetString("IFrameInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/audio_enable.
        /// </summary>
        internal static string isAudioEnabled {
            get {
                return ResourceManager.GetString("isAudioEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/streaming.
        /// </summary>
        internal static string IsChannelEnabled {
            get {
                return ResourceManager.GetString("IsChannelEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/settings/stream/mpeg2ts.
        /// </summary>
        internal static string Mpeg2ts {
            get {
                return ResourceManager.GetString("Mpeg2ts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/mpegdestport.
        /// </summary>
        internal static string Mpeg2tsPort {
            get {
                return ResourceManager.GetString("Mpeg2tsPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/quantizer.
        /// </summary>
        internal static string QuantizerSettings {
            get {
                return ResourceManager.GetString("QuantizerSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/ratectrl.
        /// </summary>
        internal static string RateControl {
            get {
                return ResourceManager.GetString("RateControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/resolution.
        /// </summary>
        internal static string Resolution {
            get {
                return ResourceManager.GetString("Resolution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/rtmpkey.
        /// </summary>
        internal static string RtmpKey {
            get {
                return ResourceManager.GetString("RtmpKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/rtmppass.
        /// </summary>
        internal static string RtmpPass {
            get {
                return ResourceManager.GetString("RtmpPass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/rtmpurl.
        /// </summary>
        internal static string RtmpUrl {
            get {
                return ResourceManager.GetString("RtmpUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/rtmpuser.
        /// </summary>
        internal static string RtmpUser {
            get {
                return ResourceManager.GetString("RtmpUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/rtpaudiodestport.
        /// </summary>
        internal static string RtpAudioDestinationPort {
            get {
                return ResourceManager.GetString("RtpAudioDestinationPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/rtpdestport.
        /// </summary>
        internal static string RtpDestinationPort {
            get {
                return ResourceManager.GetString("RtpDestinationPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/rtpdest.
        /// </summary>
        internal static string RtpDistinationMulticastOrInicastIpAddress {
            get {
                return ResourceManager.GetString("RtpDistinationMulticastOrInicastIpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/rtspport.
        /// </summary>
        internal static string RtspPort {
            get {
                return ResourceManager.GetString("RtspPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/rtspstrm.
        /// </summary>
        internal static string RtspStrmName {
            get {
                return ResourceManager.GetString("RtspStrmName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/streammode.
        /// </summary>
        internal static string StreamingMode {
            get {
                return ResourceManager.GetString("StreamingMode", resourceCulture);
            }
        }
    }
}
