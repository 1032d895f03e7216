/*
 * Defines the shared data shapes that pass between the capture window and the patient visit side.
 * Enums name the capture window mode, thumbnail filter, tool and report commands, HD channel state
 * and report save type. Plain structs group device, capture, audio, video, streaming, display,
 * overlay, HD and tool settings. Each settings struct is filled and stored through a matching Read
 * or Save method of IPatientVisitDataInterface, which takes it by ref so the callee works on the
 * caller's own variable. Single values are stored under a ConfigSettingName key as strings, and
 * ICaptureForm gives callers the HD channel's preview, record and stop calls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices; // LayoutKind
using C1.Win.C1Ribbon;
using C1.Win.C1Command;
using C1.Win.C1SuperTooltip;
using VidGrab;
using LicenseUtil;

namespace CaptureITProApplication
{
    /// <summary>
    /// Capture Mode
    /// </summary>
    public enum CaptureWndMode
    {
        /// <summary>
        /// Values are distinct powers of two and None is 0, but the enum has no Flags attribute, so
        /// a combined value such as ImageCapture | VideoCapture (2 | 4 = 6) has no member name and
        /// ToString gives "6".
        /// </summary>
        ImageCapture = 2,
        VideoCapture = 4,
        VideoPlayer = 8,
        AudioRecorder = 16,
        None = 0
    };

    /// <summary>
    /// Thumbnail Mode
    /// </summary>
    [Flags] // to enable OR to set more than one value
    public enum ThumbnailMode : short
    {
        /// <summary>
        /// All is the OR of every single mode (1 | 2 | 4 | 8 = 15), so All.HasFlag holds for each
        /// of them; a new mode such as 16 must also be added into All. The underlying type is
        /// short, so an int read from settings needs an explicit cast.
        /// </summary>
        All = 15,
        Images = 1,
        Videos = 2,
        Audios = 4,
        Reports = 8,
        None = 0
    };

    /// <summary>
    /// Tools Execution Command
    /// </summary>
    public enum ToolsExecuteCmd
    {
        /// <summary>
        /// Members take implicit values 0 to 5 in declaration order, so inserting a member anywhere
        /// but the end shifts the value of every later member.
        /// </summary>
        ImageEdit = 0,
        PowerPoint,
        MovieMaker,
        PdfView,
        AudioEdit,
        DicomView
    };

    /// <summary>
    /// Preview is 0, and Print, Export and Email follow as 1, 2 and 3.
    /// </summary>
    public enum ReportExecuteCmd
    {
        Preview = 0,
        Print,
        Export,
        Email,
        PrintLayout,
        None = Preview,
        ReportPreview = Preview,
        SaveOnly = Preview,
        PreviewPrint = Print,
        Save = Export,
        OnlySave = Export,
        PreviewOnly = PrintLayout
    };

    /// <summary>
    /// Device Setting Data
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DeviceSettingData
    {
        /// <summary>
        /// Sequential layout keeps the fields in declared order. The source, input, size, subtype
        /// and standard fields are held as int values rather than text, whatever their comments
        /// say.
        /// </summary>
        public int VideoSource;         // Video Source Name
        public int VideoInput;          // Video Input Number
        public int VideoSize;           // Video Size Format
        public int VideoSubtype;        // Video Subtype
        public int AnalogStandard;      // Analog Standard
        /// <summary>
        /// The only floating-point field, so a rate such as 29.97 is kept without rounding.
        /// </summary>
        public double FrameRate;        // Frame Rate
        public int VideoFormat;         // Video Format
        public int VideoBrightness;     // Video Brightness
        public int VideoContrast;       // Video Contrast
        public int VideoHue;            // Video Hue
        public int VideoSaturation;     // Video Saturation
        /// <summary>
        /// Some on/off settings here are short and others are bool, so each field has to be read
        /// and written with its own type when converting to and from stored settings.
        /// </summary>
        public short VideoRendererExternal;  // External/Internal Renderer
        public bool DisplayAutoSize;   // Adjust Display Size
        public short UseNearestSize;    // Use Nearest Video Size
        public bool UseH264Recorder;    // Use H.264 Recorder
        public short H264CardType;      // H.264 Card Type
    }

    /// <summary>
    /// Field order, field types and the 4-byte packing together fix the byte offsets, so reordering
    /// or retyping a field changes the offsets seen by any native or pointer-based reader of this
    /// struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct TFrameBitmapInfo
    {
        public int bitmapWidth;
        public int bitmapHeight;
        public int bitmapBitsPerPixel;
        public int bitmapLineSize;
        public int bitmapSize;

        public int bitmapPlanes;
        /// <summary>
        /// The three IntPtr fields are 4 bytes in a 32-bit process and 8 bytes in a 64-bit one, so
        /// the struct's total size depends on process bitness.
        /// </summary>
        public IntPtr bitmapHandle;
        public IntPtr bitmapDataPtr;
        public IntPtr bitmapDC;

        //below data filled with any mouse input on video wnd
        public int CurrentXMouseLocation;
        public int CurrentYMouseLocation;

        /// <summary>
        /// The last press position is kept apart from the current position, so both points are
        /// available at the same time.
        /// </summary>
        public int LastXMouseDownLocation;
        public int LastYMouseDownLocation;

        /// <summary>
        /// With default marshaling a bool field in a sequential struct becomes a 4-byte value, not
        /// a single byte.
        /// </summary>
        public bool IsMouseDown;
        public TMouseButton LastMouseButtonClicked;
        public int reserved0;
    }

    /// <summary>
    /// Capture Setting Data
    /// </summary>
    public struct CaptureSettingData
    {
        /// <summary>
        /// It has no StructLayout attribute, but C# structs already default to sequential layout.
        /// Like the other settings structs it is read and saved by ref through
        /// IPatientVisitDataInterface.
        /// </summary>
        public short GrabberOverlay;
        public short GrabberRGBFormat;
        public short ImageFormat;
        public int CaptureZoom;
        public int CaptureWidth;        // capture width
        public int CaptureHeight;       // capture height
        public short InAdditionSaveAs;
    }

    /// <summary>
    /// All fields are scalars. The struct is filled by ReadAudioSettingFromConfigFile and stored by
    /// SaveAudioSettingToConfigFile.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct AudioSettingData
    {
        public short AudioDevice;
        public short AudioInputPin;
        public short OutputType;
        public short WaveChannels;
        public short WaveBitsPerSample;
        /// <summary>
        /// This is an int because common rates such as 44100 exceed short's maximum of 32767.
        /// Mp3SampleRate is an int for the same reason.
        /// </summary>
        public int WaveSamplesPerSec;
        public short WmvProfile;
        public short Mp3Channels;       // MP3 channel
        /// <summary>
        /// A short holds at most 32767, so the value stored here must stay within that range,
        /// whatever unit it uses.
        /// </summary>
        public short Mp3AudioBitrate;
        public int Mp3SampleRate;       // MP3 sample rate
    }

    /// <summary>
    /// Video Setting Data
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct VideoSettingData
    {
        public bool RecordInNative;   // Record Size in Native Video Size
        public bool OpenDmlFormat;    // Use OpenDML AVI Format
        public short RecordingFormat;
        public short RecordingSize;
        public bool EnableAudioRec;   // Enable Audio Recording
        /// <summary>
        /// AudioFormat and the two compressor fields are int, while the device and input fields are
        /// short, so conversions must keep each field's own width.
        /// </summary>
        public int AudioFormat;
        public short CompressionMode; // Mode - Preset or Custom
        public short CompressionType; // Type - Lossless, Lossy, HighSpeed
        public int AudioCompressor;   // Audio Encoder
        public int VideoCompressor;   // Video Encoder
        /// <summary>
        /// These five audio fields share their names with the AudioCaptureDevice through
        /// AudioSyncValue keys of ConfigSettingName, so the same setting can also be read or
        /// written as a single string value.
        /// </summary>
        public short AudioCaptureDevice;
        public short AudioInputIndex; // Audio Input Pin Index
        public int AudioVolumeLevel;
        public bool AudioSyncEnable;
        public short AudioSyncValue;
        public short VideoCodecEncode;
        public short AudioCodecEncode;
        public short GpuEncoding;       // GPU Encoding
        public short ThreadedEncoding;  // Threaded Encoding
        public short BitRateEncoding;   // Bit Rate Encoding Mode
        public bool UseSplMpEncoder;    // Use Special H.264 Mp4 Encoder
    }

    /// <summary>
    /// Streaming Setting Data
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct StreamingSettingData
    {
        /// <summary>
        /// The string fields make the struct non-blittable. Copying the struct copies the string
        /// references, not the text.
        /// </summary>
        public short NetworkStreaming;
        public short StreamingType;
        /// <summary>
        /// This is an int because port numbers run up to 65535, beyond short's maximum of 32767.
        /// </summary>
        public int StreamingPort;
        public short MaxUsers;
        public string PublishingPoint;
        public string PublishingUser;
        public string PublishingPwd;
    }

    /// <summary>
    /// Display Setting Data
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DisplaySettingData
    {
        public bool AdjustPixelAspectRatio;
        public bool TextOverlayEnabled;
        public bool OverlayTransparent;
        public bool OverlayShadow;
        /// <summary>
        /// VideoProcessing, VideoRenderer and OverlayAlign are plain short codes rather than enums,
        /// so any value that fits in a short compiles.
        /// </summary>
        public short VideoProcessing; // Video Processing ie. Cp_MaintainRatio others
        public short VideoRenderer;   // Video Renderer
        public short OverlayAlign;    // Overlay Left, Bottom Center Others
        public int OverlayMarginLeft; // Overlay Left Margin Size in Pixels
        public int OverlayMarginRight;// Overlay Right Margin Size in pixels
        public int OverlayMarginTop;  // top overlay margin
        /// <summary>
        /// ShadowColor, TextColor and OverlayBkColor are held as plain int values, not as
        /// System.Drawing.Color.
        /// </summary>
        public int ShadowColor;       // overlay text shadow color
        public int TextColor;         // overlay text color
        public string TextFontName;   // text font name
        public short TextFontSize;    // text font size in pixels
        public short TextFontStyle;   // Normal, Bold, Italic or any other combination
        public bool OverlayPatientName;  // Include Overlay Patient Name
        public bool OverlayDateTime;     // Include Overlay Date n Time
        public bool OverlayAttendedDr;   // Include Overlay Attended Dr
        public bool OverlayFrameNumber;  // Include Overlay Frame Number
        public int OverlayBkColor;    // Overlay BK Color
        public short VideoAspectRatioType; // Video AspectRatio Type for Video Resizing
        public short VideoPanScanValue;  // Video Custom Aspect Ratio Percent
        public bool VideoCustomDisplayUse; // Use Custom Display size
        /// <summary>
        /// Custom width and height are short, so each is capped at 32767. They are paired with the
        /// VideoCustomDisplayUse switch above.
        /// </summary>
        public short VideoCustomDisplayWidth;  // Custom display size width
        public short VideoCustomDisplayHeight; // Custom display size height
        /// <summary>
        /// This is the same short type as the DeInterlaceValue property of
        /// IPatientVisitDataInterface, so values pass between them without conversion.
        /// </summary>
        public short DeInterlacing;      // De-Interlacing Setting
    }

    /// <summary>
    /// Adv. Display Setting Data
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct AdvDisplaySettingData
    {
        /// <summary>
        /// Holds text, logo and picture-in-picture settings. Because of its string fields,
        /// default(AdvDisplaySettingData) has null text and null path.
        /// </summary>
        public string AdditionalOverlayText; // additional overlay text
        public bool TextOverlayScrolling; // scrool additional overlay text
        public short TextOverlayScrollingSpeed; // scrool additional overlay speed
        public bool EnableFreehandDrawing; // include freehand drawing
        public int FreehandDrawingColor;  // freehand color
        public string ImageOverlayPath;   // logo image overlay path
        public bool EnableImageOverlay;   // enable image logo
        public bool ImageOverlayTransparent;  // use transparent logo image
        public short ImageOverlayLeft;    // top left pos of logo
        public short ImageOverlayTop;
        public short ImageOverlayWidth;   // resized custom width for logo
        public short ImageOverlayHeight;  // resized custom height for logo
        /// <summary>
        /// The PIP source, input, size, subtype and standard fields mirror the int fields of
        /// DeviceSettingData for a second input. The visit interface exposes PIPGrabberNET
        /// alongside VideoGrabberNET.
        /// </summary>
        public int PIPVideoSource;        // picture in picture input source name
        public int PIPVideoInput;
        public int PIPVideoSize;
        public int PIPVideoSubtype;
        public int PIPAnalogStandard;
        public bool EnablePIPDevice;      // enable pip device input video
        /// <summary>
        /// Logo and PIP position and size are short, so they are limited to 32767 pixels.
        /// </summary>
        public short PIPDeviceLeft;       // top left pos of pip video
        public short PIPDeviceTop;
        public short PIPDeviceWidth;      // resized pip video width
        public short PIPDeviceHeight;     // resized pip video height
    }

    /// <summary>
    /// HD Video Capture States
    /// </summary>
    public enum HDVideoState
    {
        /// <summary>
        /// Values are explicit, 0 to 3, so default(HDVideoState) and any unset field read as
        /// NoSignal.
        /// </summary>
        NoSignal = 0, // grabbing is paused so that no preview is possible, no image, audio, video capture possible
        Preview = 1,  // grabbing is disabled, so that no preview is possible, only image capture is possible
        Recording = 2, // preview is possible with image capture, video recording with or without audio
        Down = 3, // channel is inactive as device is not connected or not enabled
    }

    /// <summary>
    /// This is the HD capture form's contract. Start, stop, record and frame capture calls return
    /// bool, while the pause, resume and stop-preview calls return nothing, so only the bool calls
    /// can signal an outcome.
    /// </summary>
    public interface ICaptureForm
    {
        HDVideoState VideoState { get; set; }
        /// <summary>
        /// HDCaptureSettingData is a struct, so this getter returns a copy. Changing fields on the
        /// returned value does not change the form's own settings.
        /// </summary>
        HDCaptureSettingData HDSettingsData { get; }
        short HDResolutionSetting { get; set; }
        string CurrentDataPath { get; set; }
        string HDImageFile { get; set; }
        string HDDicomFile { get; set; }
        bool HDPreviewStarted { get; set; }
        bool IsRecording { get; }
        /// <summary>
        /// The device ID is unsigned, unlike the short and int codes used elsewhere in these
        /// settings.
        /// </summary>
        uint HDDeviceID { get; }
        string HDVideoFile { get; set; }

        bool IsMaximized();
        void ReadHDSettingsDataFromConfig();
        void SizeChannelControlBasedonSetting();
        void HwUnInitialize();
        /// <summary>
        /// The card type is passed as a short, the same type as DeviceSettingData.H264CardType.
        /// </summary>
        void InitalizeChannelControl(short usbcardtype);
        void ConfigureHDSettingsDataToHardware();
        bool StartHDChannelPreview();
        void StopHDChannelPreview();
        void StopPreviewOrRecording();
        void ToggleFullScreenMode();
        bool IsHDControlInFocus();
        bool IsHDControlVisible();
        bool CaptureImageFrame();
        bool StartHDRecording();
        void PauseHDRecording();
        void ResumeHDRecording();
        bool StopHDRecording();
        /// <summary>
        /// Size is a System.Drawing value type, so the callee gets its own copy of the width and
        /// height.
        /// </summary>
        void SetSizeAndShow(Size winSize);
        void VisitCloseClicked();
    }

    /// <summary>
    /// This is the visit-side contract the capture code calls into. It covers patient and visit
    /// details, settings storage, image and DICOM output, database entry and lookups, and
    /// messaging.
    /// </summary>
    public interface IPatientVisitDataInterface
    {
        /// <summary>
        /// This is the only CaptureWndMode member with a setter, so the capture side can both read
        /// and change the current mode through it.
        /// </summary>
        CaptureWndMode MovieMode { get; set; }
        string PatientID { get; }
        string PatientName { get; }  // last name, FirstName + Time for video
        string PatientGender { get; } // M or F
        /// <summary>
        /// Age is an int here, while the AddPatient methods take age as Int16?, so a value outside
        /// short's range cannot be passed back in.
        /// </summary>
        int PatientAge { get; } // Age of patient
        string ReferredDoctor { get; } // ReferredDoctor
        string ContactInformation { get; } // Contact Info
        string PatientSSN { get; } // Patient SSN info
        int VisitID { get; } // Patient 's visit ID
        string VisitFolder { get; } // Patient 's visit folder
        string AttendedDoctor { get; } // visit's attended doc
        DateTime VisitDate { get; } // visit date
        string VisitComment { get; set; } // visit comment
        string VisitArchiveVolume { get; }
        string VisitProcedure { get; }
        string VisitMedication { get; }
        string VisitNumber { get; }
        short Mpeg2Video { get; }
        /// <summary>
        /// VideoGrabber is a class, so both getters hand out references to the same grabber objects
        /// the implementer holds, not copies.
        /// </summary>
        VideoGrabber VideoGrabberNET { get; }
        VideoGrabber PIPGrabberNET { get; }
        string ApplicationDBPath { get; }
        /// <summary>
        /// The setter comes before the getter here, which has no effect; the property is
        /// read-write.
        /// </summary>
        short DeInterlaceValue { set; get; }
        string DiagnosticInfo { get; }
        string PatientDOB { get; }
        string InstrumentName { get; }
        string InstrumentSerialNum { get; }
        string UserLoginInfoID { get; }
        string PatientInTime { get; }
        string PatientOutTime { get; }
        string ReachedTime { get; }
        string WithdrawlTime { get; }
        string PatientProcedureStartTime { get; }
        string PatientProcedureEndTime { get; }
        string PatientCecumReachedTime { get; }
        string DiagnosticInformation { get; }
        bool MCFWindowOpen { get; set; }
        bool NewDicomModule { get; }
        /// <summary>
        /// Single values are keyed by ConfigSettingName and stored as strings, so numeric and
        /// boolean settings must be converted to and from text by the caller.
        /// </summary>
        bool SaveSettingToConfigFile(ConfigSettingName settingName, string value);
        string ReadSettingFromConfigFile(ConfigSettingName settingName);
        /// <summary>
        /// These Save and Read pairs take their structs by ref, so Read fills the caller's own
        /// variable directly and Save avoids copying the struct.
        /// </summary>
        void SaveCaptureSettingToConfigFile(ref CaptureSettingData capSettings);
        void ReadCaptureSettingFromConfigFile(ref CaptureSettingData capSettings);
        void SaveDeviceSettingToConfigFile(ref DeviceSettingData devSettings);
        void ReadDeviceSettingFromConfigFile(ref DeviceSettingData devSettings);
        void SaveDisplaySettingToConfigFile(ref DisplaySettingData dispSettings);
        void ReadDisplaySettingFromConfigFile(ref DisplaySettingData dispSettings);
        void SaveAdvDisplaySettingToConfigFile(ref AdvDisplaySettingData advdispSettings);
        void ReadAdvDisplaySettingFromConfigFile(ref AdvDisplaySettingData advdispSettings);
        void FreeHandDrawingEraseAction();
        void SaveVideoSettingToConfigFile(ref VideoSettingData videoSettings);
        void ReadVideoSettingFromConfigFile(ref VideoSettingData videoSettings);
        void SaveStreamingSettingToConfigFile(ref StreamingSettingData streamingSettings);
        void ReadStreamingSettingFromConfigFile(ref StreamingSettingData streamingSettings);
        void SaveAudioSettingToConfigFile(ref AudioSettingData audioSettings);
        void ReadAudioSettingFromConfigFile(ref AudioSettingData audioSettings);
        void SaveHDCaptureSettingToConfigFile(ref HDCaptureSettingData hdSettings);
        void ReadHDCaptureSettingFromConfigFile(ref HDCaptureSettingData hdSettings);
        void SaveOptionToolsSettingToConfigFile(ref OptionTools toolsSettings);
        void ReadOptionToolsSettingFromConfigFile(ref OptionTools toolsSettings);
        /// <summary>
        /// This takes only a file name, while SaveVisitImageDataForImport also takes an explicit
        /// visit ID.
        /// </summary>
        bool SaveVisitImageData(string imageFileFullName);
        LicenseType GetAvailableLicense();
        bool PerformCropActionFunction(string fileName, int zoomFactor, int zoomCoeff);
        bool CheckPasswordProtection();
        /// <summary>
        /// AutoCompleteStringCollection is already a reference type. Passing it by ref also lets
        /// the callee replace the caller's collection with a new instance, not just add items to
        /// it.
        /// </summary>
        void GetFillDistinctImageComments(ref AutoCompleteStringCollection collection);
        void GetFillDistinctReferredDr(ref AutoCompleteStringCollection collection);
        void GetFillDistinctAttendedDr(ref AutoCompleteStringCollection collection);
        void GetFillDistinctVisitProcedure(ref AutoCompleteStringCollection collection);
        void GetFillDistinctVisitMedication(ref AutoCompleteStringCollection collection);
        void GetFillDistinctVisitComments(ref AutoCompleteStringCollection collection);
        void CallCropSettingsDialog();
        void CallReportConfigDialog();
        void CallEmailDialog(string[] attachments);
        /// <summary>
        /// This returns two outputs through ref parameters, comment text and a selection flag, plus
        /// a bool result.
        /// </summary>
        bool GetImageCommentsAndSelection(string actualFilename, ref string imgComments, ref bool imgSelection);
        void CallUpdateCommentAndSelection(bool selection, string comments, string actualFilename);
        void CallUpdateSelectionForImages(bool selection, string actualFilename);
        void CallSavePatientRefDocInfoToDB(string refDoc);
        void CallSaveVisitInformation(string attdDr, string procedure, string medication, string summary);
        void SaveInformationForReporting(string attdDr, string procedure, string medication, string summary, string refDoc);
        /// <summary>
        /// The image paths are passed by ref together with a separate selected count, so the callee
        /// can replace the array. The count need not equal the array length, and
        /// CallClearTempImages takes the same pair.
        /// </summary>
        bool CallCropImagesDuringPrint(ref string[] imagesPath, int selectedImagesCount);
        void CallClearTempImages(ref string[] imagesPath, int selectedImagesCount);
        /// <summary>
        /// The array is passed by ref so the callee can supply a new array of data file paths.
        /// </summary>
        void CallGetDataFilesForVisit(ref string[] datafiles);

        void ReadAndSetCaptureSettings(ref CaptureSettingData captureSettingsData);
        void ReadAndSetDeviceSettings(ref DeviceSettingData deviceSettingsData);
        void ReadAndSetDisplaySettings(ref DisplaySettingData displaySettingsData);
        void ReadAndSetAdvDisplaySettings(ref AdvDisplaySettingData aDisplaySettingsData);
        void ReadAndSetVideoSettings(ref VideoSettingData videoSettingsData);
        void ReadAndSetStreamingSettings(ref StreamingSettingData streamingSettingsData);
        void SetImageBitmap(Bitmap image);
        bool WriteDICOMFile(string fileName);
        /// <summary>
        /// The source bitmap paths are passed by ref, so the callee can replace the caller's array.
        /// </summary>
        bool WriteMultiFrameDICOMFile(string fileName, ref string[] bitmapFiles);
        void HandleHDKeyCodeEvents(int keycode);
        void SaveHDVideoFileOnNoSignal();
        void EnableHDRecordButton(bool enable);
        void AddtoMessageLog(string message);
        /// <summary>
        /// This overload returns bool, takes a procedure, and hands the visit folder path back
        /// through ref. Age and date of birth are nullable, so either can be omitted with null.
        /// </summary>
        bool AddPatientToDatabase(string id, string fName, string lName, Int16? age, DateTime? dob, string gender,
                                    string address1, string address2, string city, string state,
                                    string country, string zip, string contact1, string contact2,
                                    string ssn, string refdr, DateTime visitdate,
                                    string attnddr, string visitnum, string consultdr, string procedure,
                                    ref string visitfldrPath);
        bool AddMIDSPatientToDatabase(string id, string fName, string lName, Int16? age, DateTime? dob, string gender,
                                    string address1, string address2, string city, string state,
                                    string country, string zip, string contact1, string contact2,
                                    string ssn, string refdr, DateTime visitdate,
                                    string attnddr, string visitnum, string consultdr, string procedure,
                                    ref string visitfldrPath);
        /// <summary>
        /// This variant has the same parameters as the overload above, plus a ref visit ID, so the
        /// caller also receives the new visit's ID.
        /// </summary>
        bool AddPatientToDatabaseForXMLMigration(string id, string fName, string lName, Int16? age, DateTime? dob, string gender,
                                    string address1, string address2, string city, string state,
                                    string country, string zip, string contact1, string contact2,
                                    string ssn, string refdr, DateTime visitdate,
                                    string attnddr, string visitnum, string consultdr, string procedure,
                                    ref string visitfldrPath, ref int visitID);
        /// <summary>
        /// This overload has the same first twenty parameters but no procedure and no folder path,
        /// and it returns an int. The compiler picks between the overloads by argument count.
        /// </summary>
        int AddPatientToDatabase(string id, string fName, string lName, Int16? age, DateTime? dob, string gender,
                                    string address1, string address2, string city, string state,
                                    string country, string zip, string contact1, string contact2,
                                    string ssn, string refdr, DateTime visitdate,
                                    string attnddr, string visitnum, string consultdr);
        /// <summary>
        /// This adds a visit under an existing patient identified by the int pTableID, rather than
        /// creating the patient, and returns the folder path through ref.
        /// </summary>
        int AddPatientDataVisit(int pTableID, string fName, DateTime visitdate,
                                    string attnddr, string visitnum, string consultdr, string procedure,
                                    ref string visitfldrPath);
        bool SaveVisitImageDataForImport(string imageFileFullName, int visitID);
        string GetAttendingDrNameFromCode(string drCode);
        string GetAttendingDrCodeFromName(string drName);
        string GetReferringDrNameFromCode(string drCode);
        bool PerformOrderCancelProcedure(string visitnum, string msgid);
        /// <summary>
        /// Merge takes the old and new IDs first, then name, age, date of birth and gender; there
        /// is no last-name parameter.
        /// </summary>
        bool PerformPatientMerge(string oldid, string newid, string fName, Int16? age, DateTime? dob, string gender);
        /// <summary>
        /// Here dob comes before age, the reverse of the AddPatient methods, so positional
        /// arguments must follow each signature's own order.
        /// </summary>
        bool PerformPatientUpdate(string hospitalID, string fName, string lName, DateTime? dob, Int16? age, string gender, string ssn,
                                        string address1, string address2, string city, string state, string country, string zip,
                                        string contact1, string contact2, string refdr, DateTime visitdate, string consultdr);
        string GetDoctorSignature(string drName);
        string GetCultiveSensitivePatientFullName();
        void PerformConfigFileBackup();
        bool CheckIfVisitPresent(string accessionNumber);
        /// <summary>
        /// The bool reportStatus is passed along with the report file; the merge variant also takes
        /// the merged procedure text.
        /// </summary>
        void SendReportFileToHMSUsingHL7Messages(string filePath, bool reportStatus);
        void SendMergeReportFileToHMSUsingHL7Messages(string filePath, string mergeProcedure, bool reportStatus);
        void DisplayTopLevelImage(string imagePath);
        bool IsVideoInPreviewOrRecordMode();
        void FreezeImageCaptureAftertimerClose(bool cancelPressed);
    };

    /// <summary>
    /// Members number up from StoragePath = 0 in declaration order, so VideoWndXPos is 22. Renaming
    /// a member changes the name a stored setting is found by, and inserting one shifts every later
    /// number, so new keys belong at the end.
    /// </summary>
    public enum ConfigSettingName
    {
        StoragePath = 0,
        VideoDeviceName,
        HospitalName,
        HospitalAddress,
        HospitalLogo,
        ReportHeader,
        DeptHeader,
        ImageScaleType,
        UsePreprintSheet,
        HospitalContact,
        SmtpHost,
        SmtpPort,
        UseDefaultPort,
        UserDefaultCredential,
        EnableSSL,
        SmtpUserName,
        SmtpPassword,
        FromEmailAddress,
        FootPedalEnable,
        FootPedalTimer,
        ThumbnailDisplayMode,
        ReportImgBorderStyle,
        VideoWndXPos,
        VideoWndYPos,
        VideoWndWidth,
        VideoWndHeight,
        LeftPanelPixelPos,
        BottomPanelPixelPos,
        CurrentArchiveDrive,
        CurrentReportType,
        StartFootSwitch,
        CaptureFootSwitch,
        StopFootSwitch,
        ThumbnailNumbering,
        /// <summary>
        /// These five audio keys have the same names as the audio fields of VideoSettingData.
        /// </summary>
        AudioCaptureDevice,
        AudioInputIndex,
        AudioVolumeLevel,
        AudioSyncEnable,
        AudioSyncValue,
        USBFootPedal,
        FPCOMport,
        StartCOMValue,
        CaptureCOMValue,
        StopCOMValue,
        ReportSaveType,
        ReportSaveResolution,
        VideoFrameThumbnail,
        ScpAETitle,
        ScpPort,
        ScuLocalAETitle,
        ScuRemotePort,
        ScuRemoteAETitle,
        ScuRemoteHost,
        DicomRcvSaveAs,
        DicomRcvImgFormat,
        DICOMReportEvenSize,
        RTFFolderPath,
        CustomSSNLabel,
        /// <summary>
        /// These two keys have the same names as the matching fields of DeviceSettingData.
        /// </summary>
        UseH264Recorder,
        H264CardType,
        ReportImageType,
        LanguageIndex,
        MwlLocalAETitle,
        MwlRemotePort,
        MwlRemoteAETitle,
        MwlRemoteHost,
        DcmPrnLocalAETitle,
        DcmPrnRemotePort,
        DcmPrnRemoteAETitle,
        DcmPrnRemoteHost,
        PlayerSpeedRatio,
        CustomVisitSummaryLabel,
        ReportPreviewStartX,
        ReportPreviewStartY,
        ReportPreviewWidth,
        ReportPreviewHeight,
        ReportPreviewLeftPanelPos,
        ReportPreviewRightPanelPos,
        LocalConnectionString,
        NetworkConnectionString,
        LocalDataPath,
        NetworkDataPath,
        CaptureDataSource,
        DataSrcNetworkFolderPath,
        DataSrcFileTypes,
        DataSrcDeleteAfterImport,
        DataCheckInterval,
        SavedUSBDriveInfo,
        DataSrcRenameWithDate,
        PerformNoImageReporting,
        AutoSaveOnPreview,
        RTFReporting,
        FullScreenThumbnail,
        FullScreenThumbnailTimer,
        FullScreenThumbnailPosition,
        ReportRTFFileNameSelection,
        ReportSelThumbnailSize,
        AutoMWL,
        AutoMWLInterval,              
        CustomPidLabel,               
        CustomDiagLabel,
        AutoCreateImpression,
        ViewerModeRun,
        AutoSuggestMode,
        PcBeepSound,
        CustomRefDrLabel,
        RefDrMandatory,
        CustomInputTabSelection,
        MCLayout,
        MCGPUTurnedON,
        MCLayoutDetails,
        MCCardType,
        ShowBBPS,
        AceticTestTimer,
        IodineTestTimer,
        ScoringType,  
        MwlAeFilter,
        MwlModalityFilter,
        MwlModalityFilterType,
        MwlDateFilter,
        UseNewDICOMModule,
        CameraButtonSettings,
        BT2020Color,
        XMLDataReader,
        AutoXMLReader,
        AutoXMLInterval,

        /// <summary>
        /// The keys suffixed 4k are grouped after a blank line and run to the end of the enum.
        /// </summary>
        Intelgpu4k,
        Interleaved4k,
        MultiThread4k,
        Mbbrc4k,
        Extbrc4k,
        Gop4k,
        Bitrate4k,
        Quality4k,
        Profle4k,
        Entropy4k,
        Complexity4k,
        Cbrvariation4k,
        Avgframerate4k,
        Level4k,
        ReportDPI,
        SystemColorRangeType,
        OutputColorRangeType,
        /// <summary>
        /// This is the last member, ending with a trailing comma, so a new key added after it keeps
        /// every existing number.
        /// </summary>
        EncoderType4k,
        /// <summary>New keys: the filters of the DICOM query/retrieve form.</summary>
        ModalityFilterCheck,
        ModalitiesIndex,
        DateFilterCheck,
        LocalAEFilterCheck,
        /// <summary>Names the report forms use for existing keys.</summary>
        HospAddress = HospitalAddress,
        ReportHospitalAddress = HospitalAddress,
        HospContact = HospitalContact,
        ReportHospitalContact = HospitalContact,
        ReportHospitalContacts = HospitalContact,
        ReportHospitalName = HospitalName,
        HospDepartment = DeptHeader,
        HospitalDepartment = DeptHeader,
        ReportConsultingDept = DeptHeader,
        ReportHospitalDepartment = DeptHeader,
        HospitalReportHeader = ReportHeader,
        ReportHeaderText = ReportHeader,
        HospitalLogoFile = HospitalLogo,
        HospitalLogoPath = HospitalLogo,
        ReportLogoFileName = HospitalLogo,
        ReportHeaderLeftImageFile = HospitalLogo,
        DisableReportHeader = UsePreprintSheet,
        IsReportHeaderHide = UsePreprintSheet,
        ReportsShowHospitalInfo = UsePreprintSheet,
        ReportZeroHospitalDetails = UsePreprintSheet,
        PictureScaleMode = ImageScaleType,
        ReportImageScale = ImageScaleType,
        ReportDisplayType = ImageScaleType,
        ClipBorderMode = ReportImgBorderStyle,
        ReportImageBorderStyle = ReportImgBorderStyle,
        ReportSelectedPrintMode = ReportImgBorderStyle,
        SaveReportMode = ReportSaveType,
        ReportSaveMode = ReportSaveType,
        ReportSaveOption = ReportSaveType,
        ReportDPIMode = ReportSaveResolution,
        DICOMReportResolution = ReportSaveResolution,
        ReportPictureResolution = ReportSaveResolution,
        CropReportImage = DICOMReportEvenSize,
        DICOMUseHalfImage = DICOMReportEvenSize,
        ReportType = CurrentReportType,
        ReportFormatName = CurrentReportType,
        ReportSelectedVisitType = CurrentReportType,
        MostUsedReportName = CurrentReportType,
        PrintTextReportPath = RTFFolderPath,
        ReportExportPath = RTFFolderPath,
        ReportImageFormat = ReportImageType,
        ReportExportImageFormat = ReportImageType,
        CustomRegIDLabel = CustomSSNLabel,
        SocialSecurityNumberLabel = CustomSSNLabel,
        CaptionPatientID = CustomSSNLabel,
        ColposcopyScoreType = ScoringType,
        ReportScoreType = ScoringType,
        ColposoReportScore = ScoringType,
        RtfReportMode = RTFReporting,
        ShowBuiltInRTFReports = RTFReporting,
        /// <summary>Names the DICOM forms use for existing keys.</summary>
        DicomLocalAETitleSender = ScuLocalAETitle,
        DICOMSENDAET = ScuLocalAETitle,
        DicomSendLocalAeTitle = ScuLocalAETitle,
        DicomRemoteAETitleSender = ScuRemoteAETitle,
        DICOMSENDREMOTEAET = ScuRemoteAETitle,
        DicomSendRemoteAeTitle = ScuRemoteAETitle,
        DicomRemoteIPAddressSender = ScuRemoteHost,
        DICOMSENDHOST = ScuRemoteHost,
        DicomSendRemoteHost = ScuRemoteHost,
        DicomRemotePortSender = ScuRemotePort,
        DICOMSENDPORT = ScuRemotePort,
        DicomSendRemotePort = ScuRemotePort,
        DicomRecvAeTitle = ScpAETitle,
        ServerAEtitle = ScpAETitle,
        DicomRecvPort = ScpPort,
        ServerPort = ScpPort,
        DicomRecvSaveAs = DicomRcvSaveAs,
        DicomRecvImgFormat = DicomRcvImgFormat,
        DicomRecvImageFormat = DicomRcvImgFormat,
        DICOM_SEND_LOCAL_AE_TITLE = MwlLocalAETitle,
        DicomMWLLocalAE = MwlLocalAETitle,
        DICOM_SEND_REMOTE_AE_TITLE = MwlRemoteAETitle,
        DicomMWLRemoteAE = MwlRemoteAETitle,
        DICOM_SEND_REMOTE_HOST = MwlRemoteHost,
        DicomMWLRemoteHost = MwlRemoteHost,
        DICOM_SEND_REMOTE_PORT = MwlRemotePort,
        DicomMWLRemotePort = MwlRemotePort,
        DICOM_MWL_AUTO_Enable = AutoMWL,
        AutoMWLCheckbox = AutoMWL,
        AutoMwlCheck = AutoMWL,
        DICOM_MWL_AUTO_TIME_LIMIT = AutoMWLInterval,
        AutoMWLTime = AutoMWLInterval,
        AutoMwlTime = AutoMWLInterval,
        MWLLocalAEFilterStatus = MwlAeFilter,
        MWLModalityFilterStatus = MwlModalityFilter,
        MWLModalityFilterIndex = MwlModalityFilterType,
        MWLDateFilterStatus = MwlDateFilter,
        DICOMLocAET = DcmPrnLocalAETitle,
        DICOMRemAET = DcmPrnRemoteAETitle,
        DICOMRemAETHost = DcmPrnRemoteHost,
        DICOMRemAETPort = DcmPrnRemotePort,
    };

    /// <summary>
    /// Capture Form HD Setting Data
    /// 
    /// OverlayImagePath Property - the file in the specified path will be loaded in startup
    /// and for logo overlay.
    /// </summary>
    public struct HDCaptureSettingData
    {
        /// <summary>
        /// It has no StructLayout attribute; C# structs default to sequential layout anyway. It is
        /// passed by ref to the HD Read and Save config methods.
        /// </summary>
        public short HDVideoInput;        // HD Video Source Name
        public short HDAudioInput;        // HD Audio Source Name
        public short HDVideoFormat;       // HD Video Format - ie. input signal pixel format
        public short HDImageFormat;       // HD image capture format
        public short HDInAdditionSaveAs; // additional save image capture format
        public bool HDEnableDeinterlacing;   // HD Enable De-interlacing
        public short HDDeinterlacingType; // de-interlacing filter type
        public short HDVideoBrightness;   // HD Video Brightness
        public short HDVideoContrast;     // HD Video Contrast
        public short HDVideoHue;          // HD Video Hue
        public short HDVideoSaturation;   // HD Video Saturation
        public short HDVideoSharpness;    // HD Video Sharpness
        public bool HDMaintainAspectRatio;   // Maintain aspect ratio while resizing
        public int HDControlBkColor;      // control background color
        public string HDCustomOverlayText; // Text for overlay// string
        public string HDOverlayImagePath; // logo overlay path
        public bool HDOverlayEnabled;        // Enable overlay
        /// <summary>
        /// This is an int, but the stated alpha range of 0 to 255 would also fit in a byte.
        /// </summary>
        public int HDTransparentValue;    // transparency 0 - 255 alpha blending
        /// <summary>
        /// The logo start coordinates are int, while the other positions in this struct are short.
        /// </summary>
        public int HDLogoStartX;
        public int HDLogoStartY;
        /// <summary>
        /// Resolution, standard and slice size are short codes, so any value that fits in a short
        /// compiles.
        /// </summary>
        public short HDVideoResolution;   // ie. 0 = auto,  video resolution other 1080i 720p (otherwise in settings)
        public short HDVideoStandard;     // auto, ntsc, pal etc. video standard
        public short HDVideoSliceSize;     // video Slice size
        public string HDSoundCard;        // the sound card filter (instance) name as in graphedit
        public bool HD2SISetting;
        public short HDSoundRenderer;     // sound renderer setting auto, dsound or wave out
    }

    /// <summary>
    /// Option Tools
    /// </summary>
    public struct OptionTools
    {
        /// <summary>
        /// Each tool has a path string paired with an Enable flag. In default(OptionTools) every
        /// path is null and every flag is false.
        /// </summary>
        public string MovieMaker; // path to the media player
        public string ImageEditor; // path to the image editor software
        public string PowerPoint;
        public string PdfViewer;
        public string AudioEditor;
        public string FtpClient;
        public string DicomViewer;
        public bool EnableMovieMaker;
        public bool EnableImageEditor;
        public bool EnablePowerPoint;
        public bool EnablePdfViewer;
        public bool EnableAudioEditor;
        public bool EnableFTPClient;
        public bool EnableDicomViewer;
    }

    /// <summary>
    /// Report Save Type
    /// </summary>
    public enum ReportSaveTypeMode : int
    {
        /// <summary>
        /// The values are explicit. Both is 3, which equals WordType | DicomType (1 | 2), but the
        /// enum has no Flags attribute, so 3 is only a distinct value and does not combine other
        /// members. The ConfigSettingName key ReportSaveType shares this name.
        /// </summary>
        PdfType = 0,
        WordType = 1,
        DicomType = 2,
        Both = 3,
        PDF = PdfType,
        DICOM = DicomType,
        DICOMPDF = Both,
        GeneratePDF = PdfType,
        GenerateDICOM = DicomType,
        GeneratePDFAndDICOM = Both,
        Save = PdfType,
    }
} // end namespace
