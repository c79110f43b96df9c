namespace FamiliesSync {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    public class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        [global::System.Flags()]
        public enum DeviceType {
            
            iDevice = 1,
            
            Android = 2,
        }
        
        public enum Resolution {
            
            Auto = 0,
            
            R240 = 240,
            
            R360 = 360,
            
            R480 = 480,
            
            R960 = 960,
            
            R1024 = 1024,
            
            R1280 = 1280,
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.ComponentModel.Browsable(false)]
        public bool UpgradeRequired {
            get {
                return ((bool)(this["UpgradeRequired"]));
            }
            set {
                this["UpgradeRequired"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.ComponentModel.Browsable(false)]
        public string TabName {
            get {
                return ((string)(this["TabName"]));
            }
            set {
                this["TabName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.ComponentModel.Browsable(false)]
        public bool SkipSeparateMediaTablePrompt {
            get {
                return ((bool)(this["SkipSeparateMediaTablePrompt"]));
            }
            set {
                this["SkipSeparateMediaTablePrompt"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.ComponentModel.Browsable(false)]
        public bool SkipBonjourWarning {
            get {
                return ((bool)(this["SkipBonjourWarning"]));
            }
            set {
                this["SkipBonjourWarning"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.ComponentModel.Browsable(false)]
        public bool SkipClickOnceWarning {
            get {
                return ((bool)(this["SkipClickOnceWarning"]));
            }
            set {
                this["SkipClickOnceWarning"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.ComponentModel.Browsable(false)]
        public bool SkipLegacy8Warning {
            get {
                return ((bool)(this["SkipLegacy8Warning"]));
            }
            set {
                this["SkipLegacy8Warning"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.ComponentModel.Browsable(false)]
        public string LastVersion {
            get {
                return ((string)(this["LastVersion"]));
            }
            set {
                this["LastVersion"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.ComponentModel.Browsable(false)]
        public int DefaultFilterIndex {
            get {
                return ((int)(this["DefaultFilterIndex"]));
            }
            set {
                this["DefaultFilterIndex"] = value;
            }
        }
        
        [global::VisualHint.SmartPropertyGrid.SortedPropertyAttribute(0)]
        [global::VisualHint.SmartPropertyGrid.PropertyLookAttribute(typeof(VisualHint.SmartPropertyGrid.PropertyCheckboxLook))]
        [global::VisualHint.SmartPropertyGrid.PropertyValidatorAttribute(typeof(PropertyValidatorNoCheckInvalid))]
        [global::VisualHint.SmartPropertyGrid.PropertyValueDisplayedAsAttribute(new string[] {
            "iPhone, iPod Touch or iPad",
            "Android"})]
        [global::VisualHint.SmartPropertyGrid.PropertyFeelAttribute("checkbox")]
        [global::VisualHint.SmartPropertyGrid.SortedCategoryAttribute("General", 1)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DisplayName("Device Types")]
        [global::System.ComponentModel.Description("The device types to be synced")]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public FamiliesSync.Settings.DeviceType DeviceTypes {
            get {
                return ((FamiliesSync.Settings.DeviceType)(this["DeviceTypes"]));
            }
            set {
                this["DeviceTypes"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.ComponentModel.Editor(typeof(FilePathEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [global::VisualHint.SmartPropertyGrid.PropertyIdAttribute(900)]
        [global::VisualHint.SmartPropertyGrid.SortedPropertyAttribute(1)]
        [global::VisualHint.SmartPropertyGrid.SortedCategoryAttribute("General", 1)]
        [global::System.ComponentModel.DisplayName("Legacy 6/7 Installation Path")]
        [global::System.ComponentModel.Description("Location of the Legacy 6 or 7 Installation folder (not required for Legacy 8)")]
        public string LegacyPath {
            get {
                return ((string)(this["LegacyPath"]));
            }
            set {
                this["LegacyPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.ComponentModel.Editor(typeof(FilePathEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [global::VisualHint.SmartPropertyGrid.SortedPropertyAttribute(2)]
        [global::VisualHint.SmartPropertyGrid.SortedCategoryAttribute("General", 1)]
        [global::System.ComponentModel.DisplayName("Default Path for Family Files to Transfer to Device")]
        [global::System.ComponentModel.Description("Default path containing family files which you wish to transfer to your device")]
        public string SourcePath {
            get {
                return ((string)(this["SourcePath"]));
            }
            set {
                this["SourcePath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.ComponentModel.Editor(typeof(FilePathEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [global::VisualHint.SmartPropertyGrid.SortedPropertyAttribute(3)]
        [global::VisualHint.SmartPropertyGrid.SortedCategoryAttribute("General", 1)]
        [global::System.ComponentModel.DisplayName("Default Path for Family Files Transferred from Device")]
        [global::System.ComponentModel.Description("Default path to which to write family files transferred from your device")]
        public string DestinationPath {
            get {
                return ((string)(this["DestinationPath"]));
            }
            set {
                this["DestinationPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.ComponentModel.Editor(typeof(FilePathEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [global::VisualHint.SmartPropertyGrid.SortedPropertyAttribute(4)]
        [global::VisualHint.SmartPropertyGrid.SortedCategoryAttribute("General", 1)]
        [global::System.ComponentModel.DisplayName("Default Path for SQLite Files Transferred Independently")]
        [global::System.ComponentModel.Description("Default path for SQLite files transferred to/from your device independently")]
        public string SQLitePath {
            get {
                return ((string)(this["SQLitePath"]));
            }
            set {
                this["SQLitePath"] = value;
            }
        }
        
        [global::VisualHint.SmartPropertyGrid.SortedPropertyAttribute(5)]
        [global::VisualHint.SmartPropertyGrid.SortedCategoryAttribute("General", 1)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(" from phone")]
        [global::System.ComponentModel.DisplayName("Filename Suffix")]
        [global::System.ComponentModel.Description("Suffix to be appended to family filenames transferred from your device")]
        public string FilenameSuffix {
            get {
                return ((string)(this["FilenameSuffix"]));
            }
            set {
                this["FilenameSuffix"] = value;
            }
        }
        
        [global::VisualHint.SmartPropertyGrid.SortedPropertyAttribute(12)]
        [global::VisualHint.SmartPropertyGrid.PropertyLookAttribute(typeof(VisualHint.SmartPropertyGrid.PropertyCheckboxLook))]
        [global::VisualHint.SmartPropertyGrid.PropertyValueDisplayedAsAttribute(new string[] {
            "Yes",
            "No"})]
        [global::VisualHint.SmartPropertyGrid.PropertyFeelAttribute("checkbox")]
        [global::VisualHint.SmartPropertyGrid.SortedCategoryAttribute("General", 1)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.ComponentModel.DisplayName("Enable Tracing")]
        [global::System.ComponentModel.Description("Log trace information for debugging")]
        public bool Tracing {
            get {
                return ((bool)(this["Tracing"]));
            }
            set {
                this["Tracing"] = value;
            }
        }
        
        [global::VisualHint.SmartPropertyGrid.SortedPropertyAttribute(1)]
        [global::VisualHint.SmartPropertyGrid.SortedCategoryAttribute("Media", 2)]
        [global::VisualHint.SmartPropertyGrid.PropertyLookAttribute(typeof(VisualHint.SmartPropertyGrid.PropertyCheckboxLook))]
        [global::VisualHint.SmartPropertyGrid.PropertyValueDisplayedAsAttribute(new string[] {
            "Yes",
            "No"})]
        [global::VisualHint.SmartPropertyGrid.PropertyFeelAttribute("checkbox")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DisplayName("Separate Media Table")]
        [global::System.ComponentModel.Description("Use separate table for media files.  If Yes, only one copy of each media file will" +
            " be stored even if referenced several times.  This also needs to be set to Yes " +
            "in order to support documents and audio files.")]
        public bool SeparateMediaTable {
            get {
                return ((bool)(this["SeparateMediaTable"]));
            }
            set {
                this["SeparateMediaTable"] = value;
            }
        }
        
        [global::VisualHint.SmartPropertyGrid.SortedPropertyAttribute(2)]
        [global::VisualHint.SmartPropertyGrid.SortedCategoryAttribute("Media", 2)]
        [global::VisualHint.SmartPropertyGrid.PropertyLookAttribute(typeof(VisualHint.SmartPropertyGrid.PropertyCheckboxLook))]
        [global::VisualHint.SmartPropertyGrid.PropertyValueDisplayedAsAttribute(new string[] {
            "Yes",
            "No"})]
        [global::VisualHint.SmartPropertyGrid.PropertyFeelAttribute("checkbox")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.ComponentModel.DisplayName("Copy Pictures")]
        [global::System.ComponentModel.Description("Copy pictures to the device")]
        public bool CopyPictures {
            get {
                return ((bool)(this["CopyPictures"]));
            }
            set {
                this["CopyPictures"] = value;
            }
        }
        
        [global::VisualHint.SmartPropertyGrid.SortedPropertyAttribute(3)]
        [global::VisualHint.SmartPropertyGrid.PropertyIdAttribute(1000)]
        [global::VisualHint.SmartPropertyGrid.SortedCategoryAttribute("Media", 2)]
        [global::VisualHint.SmartPropertyGrid.PropertyLookAttribute(typeof(VisualHint.SmartPropertyGrid.PropertyCheckboxLook))]
        [global::VisualHint.SmartPropertyGrid.PropertyValueDisplayedAsAttribute(new string[] {
            "Yes",
            "No"})]
        [global::VisualHint.SmartPropertyGrid.PropertyFeelAttribute("checkbox")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.ComponentModel.DisplayName("Preferred pictures only")]
        [global::System.ComponentModel.Description("Copy only preferred pictures to the device")]
        public bool CopyPreferredPicturesOnly {
            get {
                return ((bool)(this["CopyPreferredPicturesOnly"]));
            }
            set {
                this["CopyPreferredPicturesOnly"] = value;
            }
        }
        
        [global::VisualHint.SmartPropertyGrid.SortedPropertyAttribute(4)]
        [global::VisualHint.SmartPropertyGrid.PropertyIdAttribute(1001)]
        [global::VisualHint.SmartPropertyGrid.SortedCategoryAttribute("Media", 2)]
        [global::VisualHint.SmartPropertyGrid.PropertyValueDisplayedAsAttribute(new string[] {
            "Auto",
            "240",
            "360",
            "480",
            "960",
            "1024",
            "1280"})]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Auto")]
        [global::System.ComponentModel.DisplayName("Maximum Picture Resolution ")]
        [global::System.ComponentModel.Description("Maximum width or height of pictures in pixels.  Pictures will be resized according to " +
            "this value for transfer to the device.  A higher value will result in a larger f" +
            "ile size with a longer transfer time.  The default setting of Auto equates to 48" +
            "0 for iPhone/iPod Touch and 1024 for iPad (when using WiFi transfer) or 1024 in a" +
            "ll other cases.")]
        public FamiliesSync.Settings.Resolution MaxPictureResolution {
            get {
                return ((FamiliesSync.Settings.Resolution)(this["MaxPictureResolution"]));
            }
            set {
                this["MaxPictureResolution"] = value;
            }
        }
        
        [global::VisualHint.SmartPropertyGrid.SortedPropertyAttribute(10)]
        [global::VisualHint.SmartPropertyGrid.PropertyIdAttribute(1010)]
        [global::VisualHint.SmartPropertyGrid.SortedCategoryAttribute("Media", 2)]
        [global::VisualHint.SmartPropertyGrid.PropertyLookAttribute(typeof(VisualHint.SmartPropertyGrid.PropertyCheckboxLook))]
        [global::VisualHint.SmartPropertyGrid.PropertyValueDisplayedAsAttribute(new string[] {
            "Yes",
            "No"})]
        [global::VisualHint.SmartPropertyGrid.PropertyFeelAttribute("checkbox")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.ComponentModel.DisplayName("Copy Documents")]
        [global::System.ComponentModel.Description("Copy document files to the device")]
        public bool CopyDocuments {
            get {
                return ((bool)(this["CopyDocuments"]));
            }
            set {
                this["CopyDocuments"] = value;
            }
        }
        
        [global::VisualHint.SmartPropertyGrid.SortedPropertyAttribute(11)]
        [global::VisualHint.SmartPropertyGrid.PropertyIdAttribute(1011)]
        [global::VisualHint.SmartPropertyGrid.SortedCategoryAttribute("Media", 2)]
        [global::VisualHint.SmartPropertyGrid.PropertyFeelAttribute("editupdown")]
        [global::VisualHint.SmartPropertyGrid.PropertyValidatorAttribute(typeof(VisualHint.SmartPropertyGrid.PropertyValidatorMinMax), 1, 20)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        [global::System.ComponentModel.DisplayName("Maximum Document Size")]
        [global::System.ComponentModel.Description("The maximum document file size in megabytes")]
        public int MaxDocumentSize {
            get {
                return ((int)(this["MaxDocumentSize"]));
            }
            set {
                this["MaxDocumentSize"] = value;
            }
        }
        
        [global::VisualHint.SmartPropertyGrid.SortedPropertyAttribute(12)]
        [global::VisualHint.SmartPropertyGrid.PropertyIdAttribute(1020)]
        [global::VisualHint.SmartPropertyGrid.SortedCategoryAttribute("Media", 2)]
        [global::VisualHint.SmartPropertyGrid.PropertyLookAttribute(typeof(VisualHint.SmartPropertyGrid.PropertyCheckboxLook))]
        [global::VisualHint.SmartPropertyGrid.PropertyValueDisplayedAsAttribute(new string[] {
            "Yes",
            "No"})]
        [global::VisualHint.SmartPropertyGrid.PropertyFeelAttribute("checkbox")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.ComponentModel.DisplayName("Copy Audio")]
        [global::System.ComponentModel.Description("Copy audio files to the device")]
        public bool CopyAudio {
            get {
                return ((bool)(this["CopyAudio"]));
            }
            set {
                this["CopyAudio"] = value;
            }
        }
        
        [global::VisualHint.SmartPropertyGrid.SortedPropertyAttribute(13)]
        [global::VisualHint.SmartPropertyGrid.PropertyIdAttribute(1021)]
        [global::VisualHint.SmartPropertyGrid.SortedCategoryAttribute("Media", 2)]
        [global::VisualHint.SmartPropertyGrid.PropertyFeelAttribute("editupdown")]
        [global::VisualHint.SmartPropertyGrid.PropertyValidatorAttribute(typeof(VisualHint.SmartPropertyGrid.PropertyValidatorMinMax), 1, 20)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        [global::System.ComponentModel.DisplayName("Maximum Audio Size")]
        [global::System.ComponentModel.Description("The maximum audio file size in megabytes")]
        public int MaxAudioSize {
            get {
                return ((int)(this["MaxAudioSize"]));
            }
            set {
                this["MaxAudioSize"] = value;
            }
        }
        
        [global::VisualHint.SmartPropertyGrid.SortedPropertyAttribute(14)]
        [global::VisualHint.SmartPropertyGrid.PropertyIdAttribute(1022)]
        [global::VisualHint.SmartPropertyGrid.SortedCategoryAttribute("Media", 2)]
        [global::VisualHint.SmartPropertyGrid.PropertyLookAttribute(typeof(VisualHint.SmartPropertyGrid.PropertyCheckboxLook))]
        [global::VisualHint.SmartPropertyGrid.PropertyValueDisplayedAsAttribute(new string[] {
            "Yes",
            "No"})]
        [global::VisualHint.SmartPropertyGrid.PropertyFeelAttribute("checkbox")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.ComponentModel.DisplayName("Copy Video")]
        [global::System.ComponentModel.Description("Copy video files to the device")]
        public bool CopyVideo {
            get {
                return ((bool)(this["CopyVideo"]));
            }
            set {
                this["CopyVideo"] = value;
            }
        }
        
        [global::VisualHint.SmartPropertyGrid.SortedPropertyAttribute(15)]
        [global::VisualHint.SmartPropertyGrid.PropertyIdAttribute(1023)]
        [global::VisualHint.SmartPropertyGrid.SortedCategoryAttribute("Media", 2)]
        [global::VisualHint.SmartPropertyGrid.PropertyFeelAttribute("editupdown")]
        [global::VisualHint.SmartPropertyGrid.PropertyValidatorAttribute(typeof(VisualHint.SmartPropertyGrid.PropertyValidatorMinMax), 1, 20)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        [global::System.ComponentModel.DisplayName("Maximum Video Size")]
        [global::System.ComponentModel.Description("The maximum video file size in megabytes")]
        public int MaxVideoSize {
            get {
                return ((int)(this["MaxVideoSize"]));
            }
            set {
                this["MaxVideoSize"] = value;
            }
        }
        
        [global::VisualHint.SmartPropertyGrid.SortedPropertyAttribute(30)]
        [global::VisualHint.SmartPropertyGrid.PropertyIdAttribute(1091)]
        [global::VisualHint.SmartPropertyGrid.SortedCategoryAttribute("Media", 2)]
        [global::VisualHint.SmartPropertyGrid.PropertyLookAttribute(typeof(VisualHint.SmartPropertyGrid.PropertyCheckboxLook))]
        [global::VisualHint.SmartPropertyGrid.PropertyValueDisplayedAsAttribute(new string[] {
            "Yes",
            "No"})]
        [global::VisualHint.SmartPropertyGrid.PropertyFeelAttribute("checkbox")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("true")]
        [global::System.ComponentModel.DisplayName("Include media for individuals")]
        [global::System.ComponentModel.Description("Copy media files for individuals to the device")]
        public bool CopyIndividualPictures {
            get {
                return ((bool)(this["CopyIndividualPictures"]));
            }
            set {
                this["CopyIndividualPictures"] = value;
            }
        }
        
        [global::VisualHint.SmartPropertyGrid.SortedPropertyAttribute(31)]
        [global::VisualHint.SmartPropertyGrid.PropertyIdAttribute(1092)]
        [global::VisualHint.SmartPropertyGrid.SortedCategoryAttribute("Media", 2)]
        [global::VisualHint.SmartPropertyGrid.PropertyLookAttribute(typeof(VisualHint.SmartPropertyGrid.PropertyCheckboxLook))]
        [global::VisualHint.SmartPropertyGrid.PropertyValueDisplayedAsAttribute(new string[] {
            "Yes",
            "No"})]
        [global::VisualHint.SmartPropertyGrid.PropertyFeelAttribute("checkbox")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("true")]
        [global::System.ComponentModel.DisplayName("Include media for events")]
        [global::System.ComponentModel.Description("Copy media files for events to the device")]
        public bool CopyEventPictures {
            get {
                return ((bool)(this["CopyEventPictures"]));
            }
            set {
                this["CopyEventPictures"] = value;
            }
        }
        
        [global::VisualHint.SmartPropertyGrid.SortedPropertyAttribute(32)]
        [global::VisualHint.SmartPropertyGrid.PropertyIdAttribute(1093)]
        [global::VisualHint.SmartPropertyGrid.SortedCategoryAttribute("Media", 2)]
        [global::VisualHint.SmartPropertyGrid.PropertyLookAttribute(typeof(VisualHint.SmartPropertyGrid.PropertyCheckboxLook))]
        [global::VisualHint.SmartPropertyGrid.PropertyValueDisplayedAsAttribute(new string[] {
            "Yes",
            "No"})]
        [global::VisualHint.SmartPropertyGrid.PropertyFeelAttribute("checkbox")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("true")]
        [global::System.ComponentModel.DisplayName("Include media for sources")]
        [global::System.ComponentModel.Description("Copy media files for sources to the device")]
        public bool CopySourcePictures {
            get {
                return ((bool)(this["CopySourcePictures"]));
            }
            set {
                this["CopySourcePictures"] = value;
            }
        }
        
        [global::VisualHint.SmartPropertyGrid.SortedPropertyAttribute(33)]
        [global::VisualHint.SmartPropertyGrid.PropertyIdAttribute(1094)]
        [global::VisualHint.SmartPropertyGrid.SortedCategoryAttribute("Media", 2)]
        [global::VisualHint.SmartPropertyGrid.PropertyLookAttribute(typeof(VisualHint.SmartPropertyGrid.PropertyCheckboxLook))]
        [global::VisualHint.SmartPropertyGrid.PropertyValueDisplayedAsAttribute(new string[] {
            "Yes",
            "No"})]
        [global::VisualHint.SmartPropertyGrid.PropertyFeelAttribute("checkbox")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("true")]
        [global::System.ComponentModel.DisplayName("Include media for places")]
        [global::System.ComponentModel.Description("Copy media files for locations and addresses to the device")]
        public bool CopyPlacePictures {
            get {
                return ((bool)(this["CopyPlacePictures"]));
            }
            set {
                this["CopyPlacePictures"] = value;
            }
        }
    }
}
