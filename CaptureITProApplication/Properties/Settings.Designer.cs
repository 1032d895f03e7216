namespace CaptureITProApplication.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string SelectedVideoDevice {
            get {
                return ((string)(this["SelectedVideoDevice"]));
            }
            set {
                this["SelectedVideoDevice"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("newstring")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string SelectedSetting {
            get {
                return ((string)(this["SelectedSetting"]));
            }
            set {
                this["SelectedSetting"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Hospital Name")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string HospitalName {
            get {
                return ((string)(this["HospitalName"]));
            }
            set {
                this["HospitalName"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("address of the hospital")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string HospitalAddress {
            get {
                return ((string)(this["HospitalAddress"]));
            }
            set {
                this["HospitalAddress"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("logo path")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string HospitalLogo {
            get {
                return ((string)(this["HospitalLogo"]));
            }
            set {
                this["HospitalLogo"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Report Header")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ReportHeader {
            get {
                return ((string)(this["ReportHeader"]));
            }
            set {
                this["ReportHeader"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Department Header")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DeptHeader {
            get {
                return ((string)(this["DeptHeader"]));
            }
            set {
                this["DeptHeader"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short ImageScaleType {
            get {
                return ((short)(this["ImageScaleType"]));
            }
            set {
                this["ImageScaleType"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool UsePreprintedSheet {
            get {
                return ((bool)(this["UsePreprintedSheet"]));
            }
            set {
                this["UsePreprintedSheet"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("ContactNumber")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string HospitalContact {
            get {
                return ((string)(this["HospitalContact"]));
            }
            set {
                this["HospitalContact"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("smtp.yourhost.com")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string SMTPHost {
            get {
                return ((string)(this["SMTPHost"]));
            }
            set {
                this["SMTPHost"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("25")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string SMTPPort {
            get {
                return ((string)(this["SMTPPort"]));
            }
            set {
                this["SMTPPort"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool UseDefaultSMTPPort {
            get {
                return ((bool)(this["UseDefaultSMTPPort"]));
            }
            set {
                this["UseDefaultSMTPPort"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool UseDefaultCredential {
            get {
                return ((bool)(this["UseDefaultCredential"]));
            }
            set {
                this["UseDefaultCredential"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool EnableSSL {
            get {
                return ((bool)(this["EnableSSL"]));
            }
            set {
                this["EnableSSL"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("user@domain.com")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string EmailUserName {
            get {
                return ((string)(this["EmailUserName"]));
            }
            set {
                this["EmailUserName"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string EmailPassword {
            get {
                return ((string)(this["EmailPassword"]));
            }
            set {
                this["EmailPassword"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string FromEmailAddress {
            get {
                return ((string)(this["FromEmailAddress"]));
            }
            set {
                this["FromEmailAddress"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short GrabberOverlay {
            get {
                return ((short)(this["GrabberOverlay"]));
            }
            set {
                this["GrabberOverlay"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short GrabberRGBFormat {
            get {
                return ((short)(this["GrabberRGBFormat"]));
            }
            set {
                this["GrabberRGBFormat"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short ImageFormat {
            get {
                return ((short)(this["ImageFormat"]));
            }
            set {
                this["ImageFormat"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CaptureZoom {
            get {
                return ((int)(this["CaptureZoom"]));
            }
            set {
                this["CaptureZoom"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CaptureWidth {
            get {
                return ((int)(this["CaptureWidth"]));
            }
            set {
                this["CaptureWidth"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CaptureHeight {
            get {
                return ((int)(this["CaptureHeight"]));
            }
            set {
                this["CaptureHeight"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int VideoDevice {
            get {
                return ((int)(this["VideoDevice"]));
            }
            set {
                this["VideoDevice"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int VideoInput {
            get {
                return ((int)(this["VideoInput"]));
            }
            set {
                this["VideoInput"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int VideoSize {
            get {
                return ((int)(this["VideoSize"]));
            }
            set {
                this["VideoSize"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int VideoSubType {
            get {
                return ((int)(this["VideoSubType"]));
            }
            set {
                this["VideoSubType"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int AnalogStandard {
            get {
                return ((int)(this["AnalogStandard"]));
            }
            set {
                this["AnalogStandard"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double FrameRate {
            get {
                return ((double)(this["FrameRate"]));
            }
            set {
                this["FrameRate"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool PixelAspectRatio {
            get {
                return ((bool)(this["PixelAspectRatio"]));
            }
            set {
                this["PixelAspectRatio"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool TextOverlay {
            get {
                return ((bool)(this["TextOverlay"]));
            }
            set {
                this["TextOverlay"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool OverlayTransparent {
            get {
                return ((bool)(this["OverlayTransparent"]));
            }
            set {
                this["OverlayTransparent"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool OverlayShadow {
            get {
                return ((bool)(this["OverlayShadow"]));
            }
            set {
                this["OverlayShadow"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short VideoProcessing {
            get {
                return ((short)(this["VideoProcessing"]));
            }
            set {
                this["VideoProcessing"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short VideoRenderer {
            get {
                return ((short)(this["VideoRenderer"]));
            }
            set {
                this["VideoRenderer"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short OverlayAlign {
            get {
                return ((short)(this["OverlayAlign"]));
            }
            set {
                this["OverlayAlign"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("600")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int OverlayMarginLeft {
            get {
                return ((int)(this["OverlayMarginLeft"]));
            }
            set {
                this["OverlayMarginLeft"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int OverlayMarginRight {
            get {
                return ((int)(this["OverlayMarginRight"]));
            }
            set {
                this["OverlayMarginRight"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int OverlayMarginTop {
            get {
                return ((int)(this["OverlayMarginTop"]));
            }
            set {
                this["OverlayMarginTop"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("-128")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int OverlayShadowColor {
            get {
                return ((int)(this["OverlayShadowColor"]));
            }
            set {
                this["OverlayShadowColor"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("-65536")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int OverlayTextColor {
            get {
                return ((int)(this["OverlayTextColor"]));
            }
            set {
                this["OverlayTextColor"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Arial")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string OverlayTextFontName {
            get {
                return ((string)(this["OverlayTextFontName"]));
            }
            set {
                this["OverlayTextFontName"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("12")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short OverlayTextFontSize {
            get {
                return ((short)(this["OverlayTextFontSize"]));
            }
            set {
                this["OverlayTextFontSize"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short OverlayTextFontStyle {
            get {
                return ((short)(this["OverlayTextFontStyle"]));
            }
            set {
                this["OverlayTextFontStyle"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool OverlayPatientName {
            get {
                return ((bool)(this["OverlayPatientName"]));
            }
            set {
                this["OverlayPatientName"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool OverlayDateTime {
            get {
                return ((bool)(this["OverlayDateTime"]));
            }
            set {
                this["OverlayDateTime"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool OverlayAttendedDr {
            get {
                return ((bool)(this["OverlayAttendedDr"]));
            }
            set {
                this["OverlayAttendedDr"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool OverlayFrameNum {
            get {
                return ((bool)(this["OverlayFrameNum"]));
            }
            set {
                this["OverlayFrameNum"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("-16711808")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int OverlayBkColor {
            get {
                return ((int)(this["OverlayBkColor"]));
            }
            set {
                this["OverlayBkColor"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool RecordingInNative {
            get {
                return ((bool)(this["RecordingInNative"]));
            }
            set {
                this["RecordingInNative"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool OpenDmlFormat {
            get {
                return ((bool)(this["OpenDmlFormat"]));
            }
            set {
                this["OpenDmlFormat"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short RecordingFormat {
            get {
                return ((short)(this["RecordingFormat"]));
            }
            set {
                this["RecordingFormat"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short RecordingSize {
            get {
                return ((short)(this["RecordingSize"]));
            }
            set {
                this["RecordingSize"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool EnableAudioRec {
            get {
                return ((bool)(this["EnableAudioRec"]));
            }
            set {
                this["EnableAudioRec"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int AudioFormat {
            get {
                return ((int)(this["AudioFormat"]));
            }
            set {
                this["AudioFormat"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short CompressionMode {
            get {
                return ((short)(this["CompressionMode"]));
            }
            set {
                this["CompressionMode"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short CompressionType {
            get {
                return ((short)(this["CompressionType"]));
            }
            set {
                this["CompressionType"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int AudioCompressor {
            get {
                return ((int)(this["AudioCompressor"]));
            }
            set {
                this["AudioCompressor"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int VideoCompressor {
            get {
                return ((int)(this["VideoCompressor"]));
            }
            set {
                this["VideoCompressor"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short NetworkStreaming {
            get {
                return ((short)(this["NetworkStreaming"]));
            }
            set {
                this["NetworkStreaming"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short StreamingType {
            get {
                return ((short)(this["StreamingType"]));
            }
            set {
                this["StreamingType"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int StreamingPort {
            get {
                return ((int)(this["StreamingPort"]));
            }
            set {
                this["StreamingPort"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short MaxUsers {
            get {
                return ((short)(this["MaxUsers"]));
            }
            set {
                this["MaxUsers"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PublishingURL {
            get {
                return ((string)(this["PublishingURL"]));
            }
            set {
                this["PublishingURL"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PublishingUsername {
            get {
                return ((string)(this["PublishingUsername"]));
            }
            set {
                this["PublishingUsername"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PublishingPwd {
            get {
                return ((string)(this["PublishingPwd"]));
            }
            set {
                this["PublishingPwd"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool EnableFootPedal {
            get {
                return ((bool)(this["EnableFootPedal"]));
            }
            set {
                this["EnableFootPedal"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("400")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short FootPedalTimer {
            get {
                return ((short)(this["FootPedalTimer"]));
            }
            set {
                this["FootPedalTimer"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short AudioDevice {
            get {
                return ((short)(this["AudioDevice"]));
            }
            set {
                this["AudioDevice"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short AudioInputPin {
            get {
                return ((short)(this["AudioInputPin"]));
            }
            set {
                this["AudioInputPin"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short OutputType {
            get {
                return ((short)(this["OutputType"]));
            }
            set {
                this["OutputType"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short WaveChannels {
            get {
                return ((short)(this["WaveChannels"]));
            }
            set {
                this["WaveChannels"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short WaveBitsPerSample {
            get {
                return ((short)(this["WaveBitsPerSample"]));
            }
            set {
                this["WaveBitsPerSample"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("44100")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int WaveSamplesPerSec {
            get {
                return ((int)(this["WaveSamplesPerSec"]));
            }
            set {
                this["WaveSamplesPerSec"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short WmvProfile {
            get {
                return ((short)(this["WmvProfile"]));
            }
            set {
                this["WmvProfile"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short Mp3Channels {
            get {
                return ((short)(this["Mp3Channels"]));
            }
            set {
                this["Mp3Channels"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("128")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short Mp3AudioBitrate {
            get {
                return ((short)(this["Mp3AudioBitrate"]));
            }
            set {
                this["Mp3AudioBitrate"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("44100")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Mp3SampleRate {
            get {
                return ((int)(this["Mp3SampleRate"]));
            }
            set {
                this["Mp3SampleRate"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string MovieMaker {
            get {
                return ((string)(this["MovieMaker"]));
            }
            set {
                this["MovieMaker"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("CUSTOM")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ImageEditor {
            get {
                return ((string)(this["ImageEditor"]));
            }
            set {
                this["ImageEditor"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PowerPoint {
            get {
                return ((string)(this["PowerPoint"]));
            }
            set {
                this["PowerPoint"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PDFViewer {
            get {
                return ((string)(this["PDFViewer"]));
            }
            set {
                this["PDFViewer"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string AudioEditor {
            get {
                return ((string)(this["AudioEditor"]));
            }
            set {
                this["AudioEditor"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool EnableImageEditor {
            get {
                return ((bool)(this["EnableImageEditor"]));
            }
            set {
                this["EnableImageEditor"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool EnableMovieMaker {
            get {
                return ((bool)(this["EnableMovieMaker"]));
            }
            set {
                this["EnableMovieMaker"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool EnablePowerPoint {
            get {
                return ((bool)(this["EnablePowerPoint"]));
            }
            set {
                this["EnablePowerPoint"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool EnablePDFViewer {
            get {
                return ((bool)(this["EnablePDFViewer"]));
            }
            set {
                this["EnablePDFViewer"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool EnableAudioEditor {
            get {
                return ((bool)(this["EnableAudioEditor"]));
            }
            set {
                this["EnableAudioEditor"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short CropApplySetting {
            get {
                return ((short)(this["CropApplySetting"]));
            }
            set {
                this["CropApplySetting"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short CropTypeSetting {
            get {
                return ((short)(this["CropTypeSetting"]));
            }
            set {
                this["CropTypeSetting"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short ScaleCropping {
            get {
                return ((short)(this["ScaleCropping"]));
            }
            set {
                this["ScaleCropping"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool CropDuringZoom {
            get {
                return ((bool)(this["CropDuringZoom"]));
            }
            set {
                this["CropDuringZoom"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short ReferenceImageWidth {
            get {
                return ((short)(this["ReferenceImageWidth"]));
            }
            set {
                this["ReferenceImageWidth"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short ReferenceImageHeigth {
            get {
                return ((short)(this["ReferenceImageHeigth"]));
            }
            set {
                this["ReferenceImageHeigth"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short CropRectX {
            get {
                return ((short)(this["CropRectX"]));
            }
            set {
                this["CropRectX"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short CropRectY {
            get {
                return ((short)(this["CropRectY"]));
            }
            set {
                this["CropRectY"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short CropRectWidth {
            get {
                return ((short)(this["CropRectWidth"]));
            }
            set {
                this["CropRectWidth"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short CropRectHeight {
            get {
                return ((short)(this["CropRectHeight"]));
            }
            set {
                this["CropRectHeight"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool WhiteFill {
            get {
                return ((bool)(this["WhiteFill"]));
            }
            set {
                this["WhiteFill"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool CropBorderLine {
            get {
                return ((bool)(this["CropBorderLine"]));
            }
            set {
                this["CropBorderLine"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short ThumbnailDisplay {
            get {
                return ((short)(this["ThumbnailDisplay"]));
            }
            set {
                this["ThumbnailDisplay"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short ReportBorderStyle {
            get {
                return ((short)(this["ReportBorderStyle"]));
            }
            set {
                this["ReportBorderStyle"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short VideoWndXPos {
            get {
                return ((short)(this["VideoWndXPos"]));
            }
            set {
                this["VideoWndXPos"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short VideoWndYPos {
            get {
                return ((short)(this["VideoWndYPos"]));
            }
            set {
                this["VideoWndYPos"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("908")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short VideoWndWidth {
            get {
                return ((short)(this["VideoWndWidth"]));
            }
            set {
                this["VideoWndWidth"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("664")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short VideoWndHeight {
            get {
                return ((short)(this["VideoWndHeight"]));
            }
            set {
                this["VideoWndHeight"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("238")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short LeftPanelPixelPos {
            get {
                return ((short)(this["LeftPanelPixelPos"]));
            }
            set {
                this["LeftPanelPixelPos"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string FtpClient {
            get {
                return ((string)(this["FtpClient"]));
            }
            set {
                this["FtpClient"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool EnableFtpClient {
            get {
                return ((bool)(this["EnableFtpClient"]));
            }
            set {
                this["EnableFtpClient"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("/var/tmp/CaptureITPro/Archive")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CurrentArchiveDrive {
            get {
                return ((string)(this["CurrentArchiveDrive"]));
            }
            set {
                this["CurrentArchiveDrive"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("ImagesAndComments")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CurrentReportType {
            get {
                return ((string)(this["CurrentReportType"]));
            }
            set {
                this["CurrentReportType"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short StartFootSwitch {
            get {
                return ((short)(this["StartFootSwitch"]));
            }
            set {
                this["StartFootSwitch"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short CaptureFootSwitch {
            get {
                return ((short)(this["CaptureFootSwitch"]));
            }
            set {
                this["CaptureFootSwitch"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short StopFootSwitch {
            get {
                return ((short)(this["StopFootSwitch"]));
            }
            set {
                this["StopFootSwitch"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string HMS2CPFile {
            get {
                return ((string)(this["HMS2CPFile"]));
            }
            set {
                this["HMS2CPFile"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CP2HMSFile {
            get {
                return ((string)(this["CP2HMSFile"]));
            }
            set {
                this["CP2HMSFile"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short HMS2CPTimer {
            get {
                return ((short)(this["HMS2CPTimer"]));
            }
            set {
                this["HMS2CPTimer"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool EnableHISInterface {
            get {
                return ((bool)(this["EnableHISInterface"]));
            }
            set {
                this["EnableHISInterface"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short HISAvailable {
            get {
                return ((short)(this["HISAvailable"]));
            }
            set {
                this["HISAvailable"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Read from EMR")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string HISCaption {
            get {
                return ((string)(this["HISCaption"]));
            }
            set {
                this["HISCaption"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ProtectionPwd {
            get {
                return ((string)(this["ProtectionPwd"]));
            }
            set {
                this["ProtectionPwd"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int VideoFormat {
            get {
                return ((int)(this["VideoFormat"]));
            }
            set {
                this["VideoFormat"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ThumbnailNumbering {
            get {
                return ((bool)(this["ThumbnailNumbering"]));
            }
            set {
                this["ThumbnailNumbering"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool CallUpgrade {
            get {
                return ((bool)(this["CallUpgrade"]));
            }
            set {
                this["CallUpgrade"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute(".\\DicomImageViewer.exe")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DicomViewer {
            get {
                return ((string)(this["DicomViewer"]));
            }
            set {
                this["DicomViewer"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool EnableDicomViewer {
            get {
                return ((bool)(this["EnableDicomViewer"]));
            }
            set {
                this["EnableDicomViewer"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short AudioCaptureDevice {
            get {
                return ((short)(this["AudioCaptureDevice"]));
            }
            set {
                this["AudioCaptureDevice"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short AudioInputIndex {
            get {
                return ((short)(this["AudioInputIndex"]));
            }
            set {
                this["AudioInputIndex"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("30000")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int AudioVolumeLevel {
            get {
                return ((int)(this["AudioVolumeLevel"]));
            }
            set {
                this["AudioVolumeLevel"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool AudioSyncEnable {
            get {
                return ((bool)(this["AudioSyncEnable"]));
            }
            set {
                this["AudioSyncEnable"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short AudioSyncValue {
            get {
                return ((short)(this["AudioSyncValue"]));
            }
            set {
                this["AudioSyncValue"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short USBFootPedalType {
            get {
                return ((short)(this["USBFootPedalType"]));
            }
            set {
                this["USBFootPedalType"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("COM1")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string FPCOMPort {
            get {
                return ((string)(this["FPCOMPort"]));
            }
            set {
                this["FPCOMPort"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short StartCOMValue {
            get {
                return ((short)(this["StartCOMValue"]));
            }
            set {
                this["StartCOMValue"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short CaptureCOMValue {
            get {
                return ((short)(this["CaptureCOMValue"]));
            }
            set {
                this["CaptureCOMValue"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short StopCOMValue {
            get {
                return ((short)(this["StopCOMValue"]));
            }
            set {
                this["StopCOMValue"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short ReportSaveType {
            get {
                return ((short)(this["ReportSaveType"]));
            }
            set {
                this["ReportSaveType"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short ReportSaveResolution {
            get {
                return ((short)(this["ReportSaveResolution"]));
            }
            set {
                this["ReportSaveResolution"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short VideoAspectRatioType {
            get {
                return ((short)(this["VideoAspectRatioType"]));
            }
            set {
                this["VideoAspectRatioType"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short VideoPanScanValue {
            get {
                return ((short)(this["VideoPanScanValue"]));
            }
            set {
                this["VideoPanScanValue"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool VideoFrameThumbnail {
            get {
                return ((bool)(this["VideoFrameThumbnail"]));
            }
            set {
                this["VideoFrameThumbnail"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool VideoCustomDisplayUse {
            get {
                return ((bool)(this["VideoCustomDisplayUse"]));
            }
            set {
                this["VideoCustomDisplayUse"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short VideoCustomDisplayWidth {
            get {
                return ((short)(this["VideoCustomDisplayWidth"]));
            }
            set {
                this["VideoCustomDisplayWidth"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short VideoCustomDisplayHeight {
            get {
                return ((short)(this["VideoCustomDisplayHeight"]));
            }
            set {
                this["VideoCustomDisplayHeight"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool StrechCropImage {
            get {
                return ((bool)(this["StrechCropImage"]));
            }
            set {
                this["StrechCropImage"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CropSrcImage {
            get {
                return ((string)(this["CropSrcImage"]));
            }
            set {
                this["CropSrcImage"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short DeInterlacing {
            get {
                return ((short)(this["DeInterlacing"]));
            }
            set {
                this["DeInterlacing"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("CaptureAE")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ScpAETitle {
            get {
                return ((string)(this["ScpAETitle"]));
            }
            set {
                this["ScpAETitle"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("2112")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ScpPort {
            get {
                return ((string)(this["ScpPort"]));
            }
            set {
                this["ScpPort"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("CaptureAE")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ScuLocalAETitle {
            get {
                return ((string)(this["ScuLocalAETitle"]));
            }
            set {
                this["ScuLocalAETitle"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("104")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ScuRemotePort {
            get {
                return ((string)(this["ScuRemotePort"]));
            }
            set {
                this["ScuRemotePort"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("StorageServer")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ScuRemoteAETitle {
            get {
                return ((string)(this["ScuRemoteAETitle"]));
            }
            set {
                this["ScuRemoteAETitle"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("localhost")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ScuRemoteHost {
            get {
                return ((string)(this["ScuRemoteHost"]));
            }
            set {
                this["ScuRemoteHost"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short DicomRcvSaveAs {
            get {
                return ((short)(this["DicomRcvSaveAs"]));
            }
            set {
                this["DicomRcvSaveAs"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short DicomRcvImgFormat {
            get {
                return ((short)(this["DicomRcvImgFormat"]));
            }
            set {
                this["DicomRcvImgFormat"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short InAdditionSaveAs {
            get {
                return ((short)(this["InAdditionSaveAs"]));
            }
            set {
                this["InAdditionSaveAs"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("ES")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DICOMModality {
            get {
                return ((string)(this["DICOMModality"]));
            }
            set {
                this["DICOMModality"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool DICOMReportEvenSize {
            get {
                return ((bool)(this["DICOMReportEvenSize"]));
            }
            set {
                this["DICOMReportEvenSize"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int VideoBrightness {
            get {
                return ((int)(this["VideoBrightness"]));
            }
            set {
                this["VideoBrightness"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int VideoContrast {
            get {
                return ((int)(this["VideoContrast"]));
            }
            set {
                this["VideoContrast"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int VideoHue {
            get {
                return ((int)(this["VideoHue"]));
            }
            set {
                this["VideoHue"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int VideoSaturation {
            get {
                return ((int)(this["VideoSaturation"]));
            }
            set {
                this["VideoSaturation"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short VideoRendererExternal {
            get {
                return ((short)(this["VideoRendererExternal"]));
            }
            set {
                this["VideoRendererExternal"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool DisplayAutoSize {
            get {
                return ((bool)(this["DisplayAutoSize"]));
            }
            set {
                this["DisplayAutoSize"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short UseNearestSize {
            get {
                return ((short)(this["UseNearestSize"]));
            }
            set {
                this["UseNearestSize"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("/var/tmp/CaptureITPro/ReportStore")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string RTFReportFolder {
            get {
                return ((string)(this["RTFReportFolder"]));
            }
            set {
                this["RTFReportFolder"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool DicomAutoSend {
            get {
                return ((bool)(this["DicomAutoSend"]));
            }
            set {
                this["DicomAutoSend"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool UseH264Recorder {
            get {
                return ((bool)(this["UseH264Recorder"]));
            }
            set {
                this["UseH264Recorder"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short H264CardType {
            get {
                return ((short)(this["H264CardType"]));
            }
            set {
                this["H264CardType"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short HDVideoInput {
            get {
                return ((short)(this["HDVideoInput"]));
            }
            set {
                this["HDVideoInput"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short HDAudioInput {
            get {
                return ((short)(this["HDAudioInput"]));
            }
            set {
                this["HDAudioInput"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short HDVideoFormat {
            get {
                return ((short)(this["HDVideoFormat"]));
            }
            set {
                this["HDVideoFormat"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short HDImageFormat {
            get {
                return ((short)(this["HDImageFormat"]));
            }
            set {
                this["HDImageFormat"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short HDAdditionSaveAs {
            get {
                return ((short)(this["HDAdditionSaveAs"]));
            }
            set {
                this["HDAdditionSaveAs"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short HDDeinterlacingType {
            get {
                return ((short)(this["HDDeinterlacingType"]));
            }
            set {
                this["HDDeinterlacingType"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("125")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short HDVideoBrightness {
            get {
                return ((short)(this["HDVideoBrightness"]));
            }
            set {
                this["HDVideoBrightness"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("125")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short HDVideoContrast {
            get {
                return ((short)(this["HDVideoContrast"]));
            }
            set {
                this["HDVideoContrast"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("125")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short HDVideoHue {
            get {
                return ((short)(this["HDVideoHue"]));
            }
            set {
                this["HDVideoHue"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("125")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short HDVideoSaturation {
            get {
                return ((short)(this["HDVideoSaturation"]));
            }
            set {
                this["HDVideoSaturation"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("125")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short HDVideoSharpness {
            get {
                return ((short)(this["HDVideoSharpness"]));
            }
            set {
                this["HDVideoSharpness"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool HDMaintainAspectRatio {
            get {
                return ((bool)(this["HDMaintainAspectRatio"]));
            }
            set {
                this["HDMaintainAspectRatio"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int HDControlBkColor {
            get {
                return ((int)(this["HDControlBkColor"]));
            }
            set {
                this["HDControlBkColor"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short ReportImageType {
            get {
                return ((short)(this["ReportImageType"]));
            }
            set {
                this["ReportImageType"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string HL7InFolderPath {
            get {
                return ((string)(this["HL7InFolderPath"]));
            }
            set {
                this["HL7InFolderPath"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string HL7OutFolderPath {
            get {
                return ((string)(this["HL7OutFolderPath"]));
            }
            set {
                this["HL7OutFolderPath"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short LanguageIndex {
            get {
                return ((short)(this["LanguageIndex"]));
            }
            set {
                this["LanguageIndex"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Patient")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string StringPatientFirstName {
            get {
                return ((string)(this["StringPatientFirstName"]));
            }
            set {
                this["StringPatientFirstName"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string WordApplication {
            get {
                return ((string)(this["WordApplication"]));
            }
            set {
                this["WordApplication"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("CaptureAE")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string MwlLocalAETitle {
            get {
                return ((string)(this["MwlLocalAETitle"]));
            }
            set {
                this["MwlLocalAETitle"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("107")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string MwlRemotePort {
            get {
                return ((string)(this["MwlRemotePort"]));
            }
            set {
                this["MwlRemotePort"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("MWLServer")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string MwlRemoteAETitle {
            get {
                return ((string)(this["MwlRemoteAETitle"]));
            }
            set {
                this["MwlRemoteAETitle"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("localhost")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string MwlRemoteHost {
            get {
                return ((string)(this["MwlRemoteHost"]));
            }
            set {
                this["MwlRemoteHost"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("CaptureAE")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DcmPrnLocalAETitle {
            get {
                return ((string)(this["DcmPrnLocalAETitle"]));
            }
            set {
                this["DcmPrnLocalAETitle"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("104")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DcmPrnRemotePort {
            get {
                return ((string)(this["DcmPrnRemotePort"]));
            }
            set {
                this["DcmPrnRemotePort"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("PrintSCP")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DcmPrnRemoteAETitle {
            get {
                return ((string)(this["DcmPrnRemoteAETitle"]));
            }
            set {
                this["DcmPrnRemoteAETitle"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("localhost")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DcmPrnRemoteHost {
            get {
                return ((string)(this["DcmPrnRemoteHost"]));
            }
            set {
                this["DcmPrnRemoteHost"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int PlayerSpeedRatio {
            get {
                return ((int)(this["PlayerSpeedRatio"]));
            }
            set {
                this["PlayerSpeedRatio"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Impression ")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CustomVisitSummaryLabel {
            get {
                return ((string)(this["CustomVisitSummaryLabel"]));
            }
            set {
                this["CustomVisitSummaryLabel"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("950")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ReportPreviewWidth {
            get {
                return ((int)(this["ReportPreviewWidth"]));
            }
            set {
                this["ReportPreviewWidth"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("730")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ReportPreviewHeight {
            get {
                return ((int)(this["ReportPreviewHeight"]));
            }
            set {
                this["ReportPreviewHeight"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("150")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ReportPreviewLeftPanelPos {
            get {
                return ((int)(this["ReportPreviewLeftPanelPos"]));
            }
            set {
                this["ReportPreviewLeftPanelPos"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ReportPreviewStartX {
            get {
                return ((int)(this["ReportPreviewStartX"]));
            }
            set {
                this["ReportPreviewStartX"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ReportPreviewStartY {
            get {
                return ((int)(this["ReportPreviewStartY"]));
            }
            set {
                this["ReportPreviewStartY"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=|DataDirectory|\\CaptureITProDB.sdf")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string NetworkConnectionString {
            get {
                return ((string)(this["NetworkConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/var/tmp/CaptureITPro/Data Drive")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string NetworkDataPath {
            get {
                return ((string)(this["NetworkDataPath"]));
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CaptureDataSource {
            get {
                return ((int)(this["CaptureDataSource"]));
            }
            set {
                this["CaptureDataSource"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DataSrcNetworkFolderPath {
            get {
                return ((string)(this["DataSrcNetworkFolderPath"]));
            }
            set {
                this["DataSrcNetworkFolderPath"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("*.bmp,*.jpg,*.jpeg,*.avi,*.mp4,*.h264,*.pdf,*.doc,*.wav")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DataSrcFileTypes {
            get {
                return ((string)(this["DataSrcFileTypes"]));
            }
            set {
                this["DataSrcFileTypes"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool DataSrcDeleteAfterImport {
            get {
                return ((bool)(this["DataSrcDeleteAfterImport"]));
            }
            set {
                this["DataSrcDeleteAfterImport"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int DataCheckInterval {
            get {
                return ((int)(this["DataCheckInterval"]));
            }
            set {
                this["DataCheckInterval"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string SavedUSBDriveInfo {
            get {
                return ((string)(this["SavedUSBDriveInfo"]));
            }
            set {
                this["SavedUSBDriveInfo"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool DataSrcRenameWithDate {
            get {
                return ((bool)(this["DataSrcRenameWithDate"]));
            }
            set {
                this["DataSrcRenameWithDate"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool PerformNoImageReporting {
            get {
                return ((bool)(this["PerformNoImageReporting"]));
            }
            set {
                this["PerformNoImageReporting"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CurrentVisitProcedure {
            get {
                return ((string)(this["CurrentVisitProcedure"]));
            }
            set {
                this["CurrentVisitProcedure"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CurrentVisitMedication {
            get {
                return ((string)(this["CurrentVisitMedication"]));
            }
            set {
                this["CurrentVisitMedication"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CurrentProcedureReportXml {
            get {
                return ((string)(this["CurrentProcedureReportXml"]));
            }
            set {
                this["CurrentProcedureReportXml"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Default")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CurrentProfileName {
            get {
                return ((string)(this["CurrentProfileName"]));
            }
            set {
                this["CurrentProfileName"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CurrentInstrumentName {
            get {
                return ((string)(this["CurrentInstrumentName"]));
            }
            set {
                this["CurrentInstrumentName"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CurrentInstrumentSerialNumber {
            get {
                return ((string)(this["CurrentInstrumentSerialNumber"]));
            }
            set {
                this["CurrentInstrumentSerialNumber"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool AutoSaveOnPreview {
            get {
                return ((bool)(this["AutoSaveOnPreview"]));
            }
            set {
                this["AutoSaveOnPreview"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool RTFReporting {
            get {
                return ((bool)(this["RTFReporting"]));
            }
            set {
                this["RTFReporting"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool FullScreenThumbnail {
            get {
                return ((bool)(this["FullScreenThumbnail"]));
            }
            set {
                this["FullScreenThumbnail"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int FullScreenThumbnailTimer {
            get {
                return ((int)(this["FullScreenThumbnailTimer"]));
            }
            set {
                this["FullScreenThumbnailTimer"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int FullScreenThumbnailPosition {
            get {
                return ((int)(this["FullScreenThumbnailPosition"]));
            }
            set {
                this["FullScreenThumbnailPosition"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ReportRTFFileNameSelection {
            get {
                return ((string)(this["ReportRTFFileNameSelection"]));
            }
            set {
                this["ReportRTFFileNameSelection"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string HDCustomOverlayText {
            get {
                return ((string)(this["HDCustomOverlayText"]));
            }
            set {
                this["HDCustomOverlayText"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string HDOverlayImagePath {
            get {
                return ((string)(this["HDOverlayImagePath"]));
            }
            set {
                this["HDOverlayImagePath"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool HDOverlayEnabled {
            get {
                return ((bool)(this["HDOverlayEnabled"]));
            }
            set {
                this["HDOverlayEnabled"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("128")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int HDTransparentValue {
            get {
                return ((int)(this["HDTransparentValue"]));
            }
            set {
                this["HDTransparentValue"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int HDLogoStartX {
            get {
                return ((int)(this["HDLogoStartX"]));
            }
            set {
                this["HDLogoStartX"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int HDLogoStartY {
            get {
                return ((int)(this["HDLogoStartY"]));
            }
            set {
                this["HDLogoStartY"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short ReportSelThumbnailSize {
            get {
                return ((short)(this["ReportSelThumbnailSize"]));
            }
            set {
                this["ReportSelThumbnailSize"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool AutoMWL {
            get {
                return ((bool)(this["AutoMWL"]));
            }
            set {
                this["AutoMWL"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("180")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int AutoMWLInterval {
            get {
                return ((int)(this["AutoMWLInterval"]));
            }
            set {
                this["AutoMWLInterval"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CustomPIDLabel {
            get {
                return ((string)(this["CustomPIDLabel"]));
            }
            set {
                this["CustomPIDLabel"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CustomDiagLabel {
            get {
                return ((string)(this["CustomDiagLabel"]));
            }
            set {
                this["CustomDiagLabel"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool AutoCreateImpression {
            get {
                return ((bool)(this["AutoCreateImpression"]));
            }
            set {
                this["AutoCreateImpression"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ViewerModeRun {
            get {
                return ((bool)(this["ViewerModeRun"]));
            }
            set {
                this["ViewerModeRun"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int HL7Version {
            get {
                return ((int)(this["HL7Version"]));
            }
            set {
                this["HL7Version"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int HL7InputMessage {
            get {
                return ((int)(this["HL7InputMessage"]));
            }
            set {
                this["HL7InputMessage"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short HDVideoResolution {
            get {
                return ((short)(this["HDVideoResolution"]));
            }
            set {
                this["HDVideoResolution"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short HDVideoStandard {
            get {
                return ((short)(this["HDVideoStandard"]));
            }
            set {
                this["HDVideoStandard"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int AutoSuggestMode {
            get {
                return ((int)(this["AutoSuggestMode"]));
            }
            set {
                this["AutoSuggestMode"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool PcBeepSound {
            get {
                return ((bool)(this["PcBeepSound"]));
            }
            set {
                this["PcBeepSound"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("275")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short BottomPanelPixelPos {
            get {
                return ((short)(this["BottomPanelPixelPos"]));
            }
            set {
                this["BottomPanelPixelPos"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string AdditionalOverlayText {
            get {
                return ((string)(this["AdditionalOverlayText"]));
            }
            set {
                this["AdditionalOverlayText"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool TextOverlayScrolling {
            get {
                return ((bool)(this["TextOverlayScrolling"]));
            }
            set {
                this["TextOverlayScrolling"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short TextOverlayScrollingSpeed {
            get {
                return ((short)(this["TextOverlayScrollingSpeed"]));
            }
            set {
                this["TextOverlayScrollingSpeed"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool EnableFreehandDrawing {
            get {
                return ((bool)(this["EnableFreehandDrawing"]));
            }
            set {
                this["EnableFreehandDrawing"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("-65536")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int FreehandDrawingColor {
            get {
                return ((int)(this["FreehandDrawingColor"]));
            }
            set {
                this["FreehandDrawingColor"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ImageOverlayPath {
            get {
                return ((string)(this["ImageOverlayPath"]));
            }
            set {
                this["ImageOverlayPath"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool EnableImageOverlay {
            get {
                return ((bool)(this["EnableImageOverlay"]));
            }
            set {
                this["EnableImageOverlay"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ImageOverlayTransparent {
            get {
                return ((bool)(this["ImageOverlayTransparent"]));
            }
            set {
                this["ImageOverlayTransparent"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short ImageOverlayLeft {
            get {
                return ((short)(this["ImageOverlayLeft"]));
            }
            set {
                this["ImageOverlayLeft"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short ImageOverlayTop {
            get {
                return ((short)(this["ImageOverlayTop"]));
            }
            set {
                this["ImageOverlayTop"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short ImageOverlayWidth {
            get {
                return ((short)(this["ImageOverlayWidth"]));
            }
            set {
                this["ImageOverlayWidth"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short ImageOverlayHeight {
            get {
                return ((short)(this["ImageOverlayHeight"]));
            }
            set {
                this["ImageOverlayHeight"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int PIPVideoSource {
            get {
                return ((int)(this["PIPVideoSource"]));
            }
            set {
                this["PIPVideoSource"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int PIPVideoInput {
            get {
                return ((int)(this["PIPVideoInput"]));
            }
            set {
                this["PIPVideoInput"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int PIPVideoSize {
            get {
                return ((int)(this["PIPVideoSize"]));
            }
            set {
                this["PIPVideoSize"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int PIPVideoSubtype {
            get {
                return ((int)(this["PIPVideoSubtype"]));
            }
            set {
                this["PIPVideoSubtype"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int PIPAnalogStandard {
            get {
                return ((int)(this["PIPAnalogStandard"]));
            }
            set {
                this["PIPAnalogStandard"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool EnablePIPDevice {
            get {
                return ((bool)(this["EnablePIPDevice"]));
            }
            set {
                this["EnablePIPDevice"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short PIPDeviceLeft {
            get {
                return ((short)(this["PIPDeviceLeft"]));
            }
            set {
                this["PIPDeviceLeft"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short PIPDeviceTop {
            get {
                return ((short)(this["PIPDeviceTop"]));
            }
            set {
                this["PIPDeviceTop"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short PIPDeviceWidth {
            get {
                return ((short)(this["PIPDeviceWidth"]));
            }
            set {
                this["PIPDeviceWidth"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short PIPDeviceHeight {
            get {
                return ((short)(this["PIPDeviceHeight"]));
            }
            set {
                this["PIPDeviceHeight"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool AllowDuplicatePatient {
            get {
                return ((bool)(this["AllowDuplicatePatient"]));
            }
            set {
                this["AllowDuplicatePatient"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CustomRefDrLabel {
            get {
                return ((string)(this["CustomRefDrLabel"]));
            }
            set {
                this["CustomRefDrLabel"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool RefDrMandatory {
            get {
                return ((bool)(this["RefDrMandatory"]));
            }
            set {
                this["RefDrMandatory"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool AutoHL7 {
            get {
                return ((bool)(this["AutoHL7"]));
            }
            set {
                this["AutoHL7"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int AutoHL7Interval {
            get {
                return ((int)(this["AutoHL7Interval"]));
            }
            set {
                this["AutoHL7Interval"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short HDVideoSliceSize {
            get {
                return ((short)(this["HDVideoSliceSize"]));
            }
            set {
                this["HDVideoSliceSize"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short UseHospIDPath {
            get {
                return ((short)(this["UseHospIDPath"]));
            }
            set {
                this["UseHospIDPath"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool AutoRefresh {
            get {
                return ((bool)(this["AutoRefresh"]));
            }
            set {
                this["AutoRefresh"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("CECUM Reached")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CecumRchdLabel {
            get {
                return ((string)(this["CecumRchdLabel"]));
            }
            set {
                this["CecumRchdLabel"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool LogMessages {
            get {
                return ((bool)(this["LogMessages"]));
            }
            set {
                this["LogMessages"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short LogMode {
            get {
                return ((short)(this["LogMode"]));
            }
            set {
                this["LogMode"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("842094169")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public uint ThreeDColorSpace {
            get {
                return ((uint)(this["ThreeDColorSpace"]));
            }
            set {
                this["ThreeDColorSpace"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ThreeDSingleChannel {
            get {
                return ((bool)(this["ThreeDSingleChannel"]));
            }
            set {
                this["ThreeDSingleChannel"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short ThreeDStereoType {
            get {
                return ((short)(this["ThreeDStereoType"]));
            }
            set {
                this["ThreeDStereoType"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short ThreeDIntelSDK {
            get {
                return ((short)(this["ThreeDIntelSDK"]));
            }
            set {
                this["ThreeDIntelSDK"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short ThreeDDisplayType {
            get {
                return ((short)(this["ThreeDDisplayType"]));
            }
            set {
                this["ThreeDDisplayType"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short ThreeDCardType {
            get {
                return ((short)(this["ThreeDCardType"]));
            }
            set {
                this["ThreeDCardType"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("6")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short ThreeDCardInput {
            get {
                return ((short)(this["ThreeDCardInput"]));
            }
            set {
                this["ThreeDCardInput"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short Mpeg2Video {
            get {
                return ((short)(this["Mpeg2Video"]));
            }
            set {
                this["Mpeg2Video"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool AutoDCMSend {
            get {
                return ((bool)(this["AutoDCMSend"]));
            }
            set {
                this["AutoDCMSend"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("300")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int AutoDCMSendInterval {
            get {
                return ((int)(this["AutoDCMSendInterval"]));
            }
            set {
                this["AutoDCMSendInterval"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short ThreeDVideoMirror {
            get {
                return ((short)(this["ThreeDVideoMirror"]));
            }
            set {
                this["ThreeDVideoMirror"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=|DataDirectory|\\CaptureITProDB.sdf")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string LocalConnectionString {
            get {
                return ((string)(this["LocalConnectionString"]));
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool CustomInputTabSelection {
            get {
                return ((bool)(this["CustomInputTabSelection"]));
            }
            set {
                this["CustomInputTabSelection"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short FourKCardType {
            get {
                return ((short)(this["FourKCardType"]));
            }
            set {
                this["FourKCardType"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short MCLayout {
            get {
                return ((short)(this["MCLayout"]));
            }
            set {
                this["MCLayout"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool MCGPUTurnedON {
            get {
                return ((bool)(this["MCGPUTurnedON"]));
            }
            set {
                this["MCGPUTurnedON"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("1,2,3,4")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string MCLayoutDetails {
            get {
                return ((string)(this["MCLayoutDetails"]));
            }
            set {
                this["MCLayoutDetails"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short MCCardType {
            get {
                return ((short)(this["MCCardType"]));
            }
            set {
                this["MCCardType"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ProcedureDataPresent {
            get {
                return ((bool)(this["ProcedureDataPresent"]));
            }
            set {
                this["ProcedureDataPresent"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short Record4KMode {
            get {
                return ((short)(this["Record4KMode"]));
            }
            set {
                this["Record4KMode"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ShowBBPS {
            get {
                return ((bool)(this["ShowBBPS"]));
            }
            set {
                this["ShowBBPS"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("120")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short AceticTestTimer {
            get {
                return ((short)(this["AceticTestTimer"]));
            }
            set {
                this["AceticTestTimer"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short IodineTestTimer {
            get {
                return ((short)(this["IodineTestTimer"]));
            }
            set {
                this["IodineTestTimer"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short ScoreType {
            get {
                return ((short)(this["ScoreType"]));
            }
            set {
                this["ScoreType"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Microphone")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string HDSoundCard {
            get {
                return ((string)(this["HDSoundCard"]));
            }
            set {
                this["HDSoundCard"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("960")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ReportPreviewRightPanelPos {
            get {
                return ((int)(this["ReportPreviewRightPanelPos"]));
            }
            set {
                this["ReportPreviewRightPanelPos"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool UseNewDICOMModule {
            get {
                return ((bool)(this["UseNewDICOMModule"]));
            }
            set {
                this["UseNewDICOMModule"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool HD2SISetting {
            get {
                return ((bool)(this["HD2SISetting"]));
            }
            set {
                this["HD2SISetting"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool MwlAeFilter {
            get {
                return ((bool)(this["MwlAeFilter"]));
            }
            set {
                this["MwlAeFilter"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool MwlModalityFilter {
            get {
                return ((bool)(this["MwlModalityFilter"]));
            }
            set {
                this["MwlModalityFilter"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short MwlModalityFilterType {
            get {
                return ((short)(this["MwlModalityFilterType"]));
            }
            set {
                this["MwlModalityFilterType"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool MwlDateFilter {
            get {
                return ((bool)(this["MwlDateFilter"]));
            }
            set {
                this["MwlDateFilter"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short CameraButtonSettings {
            get {
                return ((short)(this["CameraButtonSettings"]));
            }
            set {
                this["CameraButtonSettings"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool BT2020Color {
            get {
                return ((bool)(this["BT2020Color"]));
            }
            set {
                this["BT2020Color"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Patient IN")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string LabelPatientIN {
            get {
                return ((string)(this["LabelPatientIN"]));
            }
            set {
                this["LabelPatientIN"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Procedure Start")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string LabelProcedureStart {
            get {
                return ((string)(this["LabelProcedureStart"]));
            }
            set {
                this["LabelProcedureStart"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Procedure End")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string LabelProcedureEnd {
            get {
                return ((string)(this["LabelProcedureEnd"]));
            }
            set {
                this["LabelProcedureEnd"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Patient OUT")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string LabelPatientOUT {
            get {
                return ((string)(this["LabelPatientOUT"]));
            }
            set {
                this["LabelPatientOUT"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Reached Time")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string LabelReachedTime {
            get {
                return ((string)(this["LabelReachedTime"]));
            }
            set {
                this["LabelReachedTime"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Withdrawl Time")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string LabelWithdrawlTime {
            get {
                return ((string)(this["LabelWithdrawlTime"]));
            }
            set {
                this["LabelWithdrawlTime"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Procedure Time")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ColpoLabelReachedTime {
            get {
                return ((string)(this["ColpoLabelReachedTime"]));
            }
            set {
                this["ColpoLabelReachedTime"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Total Time")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ColpoLabelWithdrawlTime {
            get {
                return ((string)(this["ColpoLabelWithdrawlTime"]));
            }
            set {
                this["ColpoLabelWithdrawlTime"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Biopsy Time")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ColpoCecumRchdLabel {
            get {
                return ((string)(this["ColpoCecumRchdLabel"]));
            }
            set {
                this["ColpoCecumRchdLabel"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool XMLDataReader {
            get {
                return ((bool)(this["XMLDataReader"]));
            }
            set {
                this["XMLDataReader"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool AutoXMLReader {
            get {
                return ((bool)(this["AutoXMLReader"]));
            }
            set {
                this["AutoXMLReader"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short AutoXMLInterval {
            get {
                return ((short)(this["AutoXMLInterval"]));
            }
            set {
                this["AutoXMLInterval"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Intelgpu4k {
            get {
                return ((bool)(this["Intelgpu4k"]));
            }
            set {
                this["Intelgpu4k"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short Interleaved4k {
            get {
                return ((short)(this["Interleaved4k"]));
            }
            set {
                this["Interleaved4k"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short MultiThread4k {
            get {
                return ((short)(this["MultiThread4k"]));
            }
            set {
                this["MultiThread4k"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short Mbbrc4k {
            get {
                return ((short)(this["Mbbrc4k"]));
            }
            set {
                this["Mbbrc4k"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short Extbrc4k {
            get {
                return ((short)(this["Extbrc4k"]));
            }
            set {
                this["Extbrc4k"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short Gop4k {
            get {
                return ((short)(this["Gop4k"]));
            }
            set {
                this["Gop4k"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("10000")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short Quality4k {
            get {
                return ((short)(this["Quality4k"]));
            }
            set {
                this["Quality4k"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short Profle4k {
            get {
                return ((short)(this["Profle4k"]));
            }
            set {
                this["Profle4k"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("52")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short Level4k {
            get {
                return ((short)(this["Level4k"]));
            }
            set {
                this["Level4k"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short Entropy4k {
            get {
                return ((short)(this["Entropy4k"]));
            }
            set {
                this["Entropy4k"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short Complexity4k {
            get {
                return ((short)(this["Complexity4k"]));
            }
            set {
                this["Complexity4k"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short Cbrvariation4k {
            get {
                return ((short)(this["Cbrvariation4k"]));
            }
            set {
                this["Cbrvariation4k"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short Avgframerate4k {
            get {
                return ((short)(this["Avgframerate4k"]));
            }
            set {
                this["Avgframerate4k"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("96")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short ReportDPI {
            get {
                return ((short)(this["ReportDPI"]));
            }
            set {
                this["ReportDPI"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short OutputColorRangeType {
            get {
                return ((short)(this["OutputColorRangeType"]));
            }
            set {
                this["OutputColorRangeType"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short EncoderType4k {
            get {
                return ((short)(this["EncoderType4k"]));
            }
            set {
                this["EncoderType4k"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Magewell4K {
            get {
                return ((bool)(this["Magewell4K"]));
            }
            set {
                this["Magewell4K"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("/var/tmp/CaptureITPro/MagewellData")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string MagewellDataPath {
            get {
                return ((string)(this["MagewellDataPath"]));
            }
            set {
                this["MagewellDataPath"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string MagewellExePath {
            get {
                return ((string)(this["MagewellExePath"]));
            }
            set {
                this["MagewellExePath"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short VideoCodecEncode {
            get {
                return ((short)(this["VideoCodecEncode"]));
            }
            set {
                this["VideoCodecEncode"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short AudioCodecEncode {
            get {
                return ((short)(this["AudioCodecEncode"]));
            }
            set {
                this["AudioCodecEncode"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short GpuEncoding {
            get {
                return ((short)(this["GpuEncoding"]));
            }
            set {
                this["GpuEncoding"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short ThreadedEncoding {
            get {
                return ((short)(this["ThreadedEncoding"]));
            }
            set {
                this["ThreadedEncoding"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short BitRateEncoding {
            get {
                return ((short)(this["BitRateEncoding"]));
            }
            set {
                this["BitRateEncoding"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool UseSplMpEncoder {
            get {
                return ((bool)(this["UseSplMpEncoder"]));
            }
            set {
                this["UseSplMpEncoder"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("https://localhost:7227")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CEMRBaseUrl {
            get {
                return ((string)(this["CEMRBaseUrl"]));
            }
            set {
                this["CEMRBaseUrl"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short SystemColorRangeType {
            get {
                return ((short)(this["SystemColorRangeType"]));
            }
            set {
                this["SystemColorRangeType"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("36")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short Bitrate4k {
            get {
                return ((short)(this["Bitrate4k"]));
            }
            set {
                this["Bitrate4k"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool HDEnableDeinterlacing {
            get {
                return ((bool)(this["HDEnableDeinterlacing"]));
            }
            set {
                this["HDEnableDeinterlacing"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short HDSoundRenderer {
            get {
                return ((short)(this["HDSoundRenderer"]));
            }
            set {
                this["HDSoundRenderer"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool NetworkMode {
            get {
                return ((bool)(this["NetworkMode"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/var/tmp/CaptureITPro")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string LocalDataPath {
            get {
                return ((string)(this["LocalDataPath"]));
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CustomSSNLabel {
            get {
                return ((string)(this["CustomSSNLabel"]));
            }
            set {
                this["CustomSSNLabel"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("/var/tmp/CaptureITPro")]
        [global::System.Configuration.SettingsDescriptionAttribute("Folder to store that data files.")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DataFileFolderpath {
            get {
                return ((string)(this["DataFileFolderpath"]));
            }
            set {
                this["DataFileFolderpath"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool UseCustom4KPlayer {
            get {
                return ((bool)(this["UseCustom4KPlayer"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=|DataDirectory|\\CaptureITProDB.sdf")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string capitpromasterConnectionString1 {
            get {
                return ((string)(this["capitpromasterConnectionString1"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool SQLExpressVersion {
            get {
                return ((bool)(this["SQLExpressVersion"]));
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Settings() {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }

        static Settings() {
            defaultInstance = ((Settings)(global::System.Configuration.SettingsBase.Synchronized(new Settings())));
        }
    }
}
