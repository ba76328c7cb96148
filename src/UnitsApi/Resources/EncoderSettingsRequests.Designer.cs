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
    public class EncoderSettingsRequests {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal EncoderSettingsRequests() {
        }
        
        /// <summary>
        ///   Возврат кэшированного экземпляра ResourceManager, используемого этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("UnitsApi.Resources.EncoderSettingsRequests", typeof(EncoderSettingsRequests).Assembly);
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
        ///   Поиск локализованной строки, похожей на /api/encoder/audiosettings .
        /// </summary>
        public static string GetAudioSettings {
            get {
                return ResourceManager.GetString("GetAudioSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/inputdetect .
        /// </summary>
        public static string GetInputDetectId {
            get {
                return ResourceManager.GetString("GetInputDetectId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/outputres .
        /// </summary>
        public static string GetOutputRes {
            get {
                return ResourceManager.GetString("GetOutputRes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/rtmp .
        /// </summary>
        public static string GetRtmp {
            get {
                return ResourceManager.GetString("GetRtmp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/rtmpstrmstat .
        /// </summary>
        public static string GetRtmpStrmStat {
            get {
                return ResourceManager.GetString("GetRtmpStrmStat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/rtmpsupport .
        /// </summary>
        public static string GetRtmpSupport {
            get {
                return ResourceManager.GetString("GetRtmpSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/settings-stream-active .
        /// </summary>
        public static string GetSettingsStreamActive {
            get {
                return ResourceManager.GetString("GetSettingsStreamActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/settings-stream-mpeg2ts .
        /// </summary>
        public static string GetSettingsStreamMpeg2ts {
            get {
                return ResourceManager.GetString("GetSettingsStreamMpeg2ts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/settings-stream-rtp .
        /// </summary>
        public static string GetSettingsStreamRtp {
            get {
                return ResourceManager.GetString("GetSettingsStreamRtp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/settings_stream_rtsp .
        /// </summary>
        public static string GetSettingsStreamRtsp {
            get {
                return ResourceManager.GetString("GetSettingsStreamRtsp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/hevc/system/firmware .
        /// </summary>
        public static string GetSystemFirmware_HEVC {
            get {
                return ResourceManager.GetString("GetSystemFirmware_HEVC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/videosettings .
        /// </summary>
        public static string GetVideoSettings {
            get {
                return ResourceManager.GetString("GetVideoSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/isvincanclocking .
        /// </summary>
        public static string GoliveMode {
            get {
                return ResourceManager.GetString("GoliveMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/encoderroi .
        /// </summary>
        public static string RetrieveRegionOfInterestSettings {
            get {
                return ResourceManager.GetString("RetrieveRegionOfInterestSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/information .
        /// </summary>
        public static string RetrieveVideoInformation {
            get {
                return ResourceManager.GetString("RetrieveVideoInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/inputdetect .
        /// </summary>
        public static string RetrieveVideoInputInformation {
            get {
                return ResourceManager.GetString("RetrieveVideoInputInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/settings .
        /// </summary>
        public static string SaveSettings {
            get {
                return ResourceManager.GetString("SaveSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/audiosettings .
        /// </summary>
        public static string SetAudioSettings {
            get {
                return ResourceManager.GetString("SetAudioSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/audiobitrate .
        /// </summary>
        public static string SetEncoderSettings_AudioBitRate {
            get {
                return ResourceManager.GetString("SetEncoderSettings_AudioBitRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/audioenable .
        /// </summary>
        public static string SetEncoderSettings_AudioEnable {
            get {
                return ResourceManager.GetString("SetEncoderSettings_AudioEnable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/audiosrc .
        /// </summary>
        public static string SetEncoderSettings_AudioSource {
            get {
                return ResourceManager.GetString("SetEncoderSettings_AudioSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/quantizer .
        /// </summary>
        public static string SetEncoderSettings_BitRate {
            get {
                return ResourceManager.GetString("SetEncoderSettings_BitRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/encoder_pipe .
        /// </summary>
        public static string SetEncoderSettings_EncoderPipe {
            get {
                return ResourceManager.GetString("SetEncoderSettings_EncoderPipe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/framerate .
        /// </summary>
        public static string SetEncoderSettings_FrameRate {
            get {
                return ResourceManager.GetString("SetEncoderSettings_FrameRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/iframeinterval .
        /// </summary>
        public static string SetEncoderSettings_IFrameInterval {
            get {
                return ResourceManager.GetString("SetEncoderSettings_IFrameInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/mpegdest .
        /// </summary>
        public static string SetEncoderSettings_MpegDestinationMulticastOrUnicastIpAddress {
            get {
                return ResourceManager.GetString("SetEncoderSettings_MpegDestinationMulticastOrUnicastIpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/mpegdestport .
        /// </summary>
        public static string SetEncoderSettings_MpegDestinationPort {
            get {
                return ResourceManager.GetString("SetEncoderSettings_MpegDestinationPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/ratectrl .
        /// </summary>
        public static string SetEncoderSettings_RateControl {
            get {
                return ResourceManager.GetString("SetEncoderSettings_RateControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/resolution .
        /// </summary>
        public static string SetEncoderSettings_Resolution {
            get {
                return ResourceManager.GetString("SetEncoderSettings_Resolution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/rtpaudiodestport .
        /// </summary>
        public static string SetEncoderSettings_RtpAudioDestinationPort {
            get {
                return ResourceManager.GetString("SetEncoderSettings_RtpAudioDestinationPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/rtpdest .
        /// </summary>
        public static string SetEncoderSettings_RtpDestinationMulticastOrUnicastIpAddress {
            get {
                return ResourceManager.GetString("SetEncoderSettings_RtpDestinationMulticastOrUnicastIpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/rtpdestport .
        /// </summary>
        public static string SetEncoderSettings_RtpDestinationPort {
            get {
                return ResourceManager.GetString("SetEncoderSettings_RtpDestinationPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/rtspport .
        /// </summary>
        public static string SetEncoderSettings_RtspPort {
            get {
                return ResourceManager.GetString("SetEncoderSettings_RtspPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/rtspstrmname .
        /// </summary>
        public static string SetEncoderSettings_RtspStreamName {
            get {
                return ResourceManager.GetString("SetEncoderSettings_RtspStreamName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/scalermode .
        /// </summary>
        public static string SetEncoderSettings_ScalerMode {
            get {
                return ResourceManager.GetString("SetEncoderSettings_ScalerMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/streammode .
        /// </summary>
        public static string SetEncoderSettings_StreamingMode {
            get {
                return ResourceManager.GetString("SetEncoderSettings_StreamingMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/rtmpurl .
        /// </summary>
        public static string SetEncoderSettings_Url {
            get {
                return ResourceManager.GetString("SetEncoderSettings_Url", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/videoenable .
        /// </summary>
        public static string SetEncoderSettings_VideoEnable {
            get {
                return ResourceManager.GetString("SetEncoderSettings_VideoEnable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/encoderroi .
        /// </summary>
        public static string SetRegionOfInterestParameters {
            get {
                return ResourceManager.GetString("SetRegionOfInterestParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/hevc/encoder/settings-stream-active .
        /// </summary>
        public static string SetSettingsStreamActive {
            get {
                return ResourceManager.GetString("SetSettingsStreamActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/hevc/encoder/settings-stream-mpeg2ts .
        /// </summary>
        public static string SetSettingsStreamMpeg2ts {
            get {
                return ResourceManager.GetString("SetSettingsStreamMpeg2ts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/hevc/encoder/settings-stream-rtp .
        /// </summary>
        public static string SetSettingsStreamRtp {
            get {
                return ResourceManager.GetString("SetSettingsStreamRtp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/hevc/encoder/setting_stream_rtsp .
        /// </summary>
        public static string SetSettingsStreamRtsp {
            get {
                return ResourceManager.GetString("SetSettingsStreamRtsp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/videosettings .
        /// </summary>
        public static string SetVideoSettings {
            get {
                return ResourceManager.GetString("SetVideoSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/hevc/system/firmware-status .
        /// </summary>
        public static string UpgradeFirmwareStatus_HEVC {
            get {
                return ResourceManager.GetString("UpgradeFirmwareStatus_HEVC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/hevc/system/firmware .
        /// </summary>
        public static string UploadFirmware_HEVC {
            get {
                return ResourceManager.GetString("UploadFirmware_HEVC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на /api/encoder/upload_feature_license .
        /// </summary>
        public static string UploadLicense {
            get {
                return ResourceManager.GetString("UploadLicense", resourceCulture);
            }
        }
    }
}
