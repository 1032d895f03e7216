/*
 * Declares the constants and callback signatures a C# caller uses when exchanging numbers with a
 * media library that covers capture, recording, broadcasting, decoding, camera control and
 * medical-imaging messages. The enums are uint-backed, except ColorRangeTypeEnum, which is
 * int-backed. Because of that, a member can be cast straight to the UInt32 parameters the
 * delegates take. Several enums give one value two or more names, and several are bit masks meant
 * to be combined with OR. The delegate types only fix the shape of handlers, so the file holds no
 * state and asks for no order of calls.
 */
using System;

namespace QCAP.NET
{
    public partial class EXPORTS
    {
        /// <summary>
        /// Plain selector with values 0 to 2. Unlike the mirror type there is no combined member,
        /// so OR-ing VERTICAL and HORIZONTAL gives 3, which Enum.IsDefined reports as undefined for
        /// this type.
        /// </summary>
        public enum AnimationClipBlindsType : uint
        {
            QCAP_ANIMATION_CLIP_BLINDS_TYPE_NONE = 0,
            QCAP_ANIMATION_CLIP_BLINDS_TYPE_VERTICAL = 1,
            QCAP_ANIMATION_CLIP_BLINDS_TYPE_HORIZONTAL = 2,
        }

        /// <summary>
        /// BOTH is 3, the OR of VERTICAL (1) and HORIZONTAL (2). A value built from two booleans
        /// with OR is therefore always a defined member, and a test such as (value &amp; VERTICAL)
        /// != 0 also holds for BOTH.
        /// </summary>
        public enum AnimationClipMirrorType : uint
        {
            QCAP_ANIMATION_CLIP_MIRROR_TYPE_NONE = 0,
            QCAP_ANIMATION_CLIP_MIRROR_TYPE_VERTICAL = 1,
            QCAP_ANIMATION_CLIP_MIRROR_TYPE_HORIZONTAL = 2,
            QCAP_ANIMATION_CLIP_MIRROR_TYPE_BOTH = 3,
        }

        /// <summary>
        /// The numbers are not contiguous: 3, 8 and 9 have no name. Walk the members with
        /// Enum.GetValues rather than a counting loop; that call lists a shared value once per
        /// name.
        /// </summary>
        public enum AudioEncoderFormatEnum : uint
        {
            QCAP_ENCODER_FORMAT_PCM = 0,
            QCAP_ENCODER_FORMAT_AAC = 1,
            /// <summary>
            /// AAC_RAW has the same value as AAC (1), so the two compare equal and ToString may
            /// print either name. A switch cannot carry case labels for both, because that is a
            /// duplicate label and fails to compile.
            /// </summary>
            QCAP_ENCODER_FORMAT_AAC_RAW = 1,
            /// <summary>
            /// ADTS has its own value, 2, so it is distinct from both names that share 1.
            /// </summary>
            QCAP_ENCODER_FORMAT_AAC_ADTS = 2,
            QCAP_ENCODER_FORMAT_MP2 = 4,
            QCAP_ENCODER_FORMAT_MP3 = 5,
            QCAP_ENCODER_FORMAT_OPUS = 6,
            QCAP_ENCODER_FORMAT_AC3 = 7,
            QCAP_ENCODER_FORMAT_G711_ALAW = 10,
            QCAP_ENCODER_FORMAT_G711_ULAW = 11,
            QCAP_ENCODER_FORMAT_G722 = 12,
            QCAP_ENCODER_FORMAT_G723 = 13,
            QCAP_ENCODER_FORMAT_G726 = 14,
        }

        /// <summary>
        /// These are bit values combined with OR. Because the enum has no Flags attribute, ToString
        /// prints a bare number for a combination that is not itself a member. For example, NETWORK
        /// | DECODE is 9 and prints "9".
        /// </summary>
        public enum BroadCastFlagEnum : uint
        {
            /// <summary>
            /// FULL is 7, which is NETWORK (1) | ENCODE (2) | DISPLAY (4). It leaves out DECODE and
            /// every higher bit, so adding decoding means FULL | DECODE = 15.
            /// </summary>
            QCAP_BROADCAST_FLAG_FULL = 7,
            QCAP_BROADCAST_FLAG_NETWORK = 1,
            QCAP_BROADCAST_FLAG_ENCODE = 2,
            QCAP_BROADCAST_FLAG_DISPLAY = 4,
            QCAP_BROADCAST_FLAG_DECODE = 8,
            QCAP_BROADCAST_FLAG_VIDEO_ONLY = 16,
            QCAP_BROADCAST_FLAG_AUDIO_ONLY = 32,
            /// <summary>
            /// The ideal-timestamp and media-timer choices each have one bit for video and one for
            /// audio, so they can be set per stream. For example, VIDEO_USE_MEDIA_TIMER |
            /// AUDIO_USE_MEDIA_TIMER is 1024 + 2048 = 3072.
            /// </summary>
            QCAP_BROADCAST_FLAG_VIDEO_USE_IDEAL_TIMESTAMP = 64,
            QCAP_BROADCAST_FLAG_AUDIO_USE_IDEAL_TIMESTAMP = 128,
            QCAP_BROADCAST_FLAG_VIDEO_USE_MEDIA_TIMER = 1024,
            QCAP_BROADCAST_FLAG_AUDIO_USE_MEDIA_TIMER = 2048,
            /// <summary>
            /// IMMEDIATE is 8192, which is 1 &lt;&lt; 13 and the highest bit declared here.
            /// </summary>
            QCAP_BROADCAST_FLAG_IMMEDIATE = 8192,
        }

        /// <summary>
        /// An exclusive selector with values 0 to 2, not a mask, so its members are not meant to be
        /// OR-ed together.
        /// </summary>
        public enum BroadCastProtocolEnum : uint
        {
            QCAP_BROADCAST_PROTOCOL_UDP = 0,
            QCAP_BROADCAST_PROTOCOL_TCP = 1,
            QCAP_BROADCAST_PROTOCOL_HTTP = 2,
        }

        /// <summary>
        /// The underlying type is int rather than uint, but every member shown lies between 0 and
        /// 11, so casting to UInt32 keeps the number unchanged.
        /// </summary>
        public enum ColorRangeTypeEnum : int
        {
            /// <summary>
            /// Within each block, adding 1 turns a full-range member into its limited-range twin,
            /// and adding 2 gives the BGR32 variant. Here that runs FULL 0, LIMIT 1, FULL_BGR32 2,
            /// LIMIT_BGR32 3.
            /// </summary>
            QCAP_COLORRANGE_TYPE_FULL = 0,
            QCAP_COLORRANGE_TYPE_LIMIT = 1,
            QCAP_COLORRANGE_TYPE_FULL_BGR32 = 2,
            QCAP_COLORRANGE_TYPE_LIMIT_BGR32 = 3,
            /// <summary>
            /// These two follow the same pattern on a base of 4: 4 + 1 = 5 and 4 + 2 + 1 = 7. The
            /// values 4 and 6 have no name.
            /// </summary>
            QCAP_COLORRANGE_TYPE_BT0601_LIMIT = 5,
            QCAP_COLORRANGE_TYPE_BT0601_LIMIT_BGR32 = 7,
            /// <summary>
            /// The BT2020 block repeats the pattern on a base of 8, giving full 8, limit 9, full
            /// BGR32 10 and limit BGR32 11.
            /// </summary>
            QCAP_COLORRANGE_TYPE_BT2020_FULL = 8,
            QCAP_COLORRANGE_TYPE_BT2020_LIMIT = 9,
            QCAP_COLORRANGE_TYPE_BT2020_FULL_BGR32 = 10,
            QCAP_COLORRANGE_TYPE_BT2020_LIMIT_BGR32 = 11,
        }

        /// <summary>
        /// Every format has two names, one spelled TYPE and one spelled TYEP, with identical
        /// values. Comparisons therefore behave the same whichever name is used, and ToString of a
        /// value may return either spelling.
        /// </summary>
        public enum ColorSpaceTypeEnum : uint
        {
            QCAP_COLORSPACE_TYPE_RGB24 = 0,
            /// <summary>
            /// Equal to RGB24, so only one of the pair can appear as a case label in a single
            /// switch.
            /// </summary>
            QCAP_COLORSPACE_TYEP_RGB24 = 0,
            QCAP_COLORSPACE_TYPE_BGR24 = 1,
            QCAP_COLORSPACE_TYEP_BGR24 = 1,
            QCAP_COLORSPACE_TYPE_ARGB32 = 2,
            QCAP_COLORSPACE_TYEP_ARGB32 = 2,
            QCAP_COLORSPACE_TYPE_ABGR32 = 3,
            QCAP_COLORSPACE_TYEP_ABGR32 = 3,
            /// <summary>
            /// From here on the values are large constants that must be passed exactly as written.
            /// As before, each TYEP name repeats the value of the TYPE name just above it.
            /// </summary>
            QCAP_COLORSPACE_TYPE_Y416 = 909194329,
            QCAP_COLORSPACE_TYEP_Y416 = 909194329,
            QCAP_COLORSPACE_TYPE_P210 = 808530512,
            QCAP_COLORSPACE_TYEP_P210 = 808530512,
            QCAP_COLORSPACE_TYPE_P010 = 808530000,
            QCAP_COLORSPACE_TYEP_P010 = 808530000,
            QCAP_COLORSPACE_TYPE_YV24 = 875714137,
            QCAP_COLORSPACE_TYEP_YV24 = 875714137,
            QCAP_COLORSPACE_TYPE_YUY2 = 844715353,
            QCAP_COLORSPACE_TYEP_YUY2 = 844715353,
            QCAP_COLORSPACE_TYPE_UYVY = 1498831189,
            QCAP_COLORSPACE_TYEP_UYVY = 1498831189,
            QCAP_COLORSPACE_TYPE_YV12 = 842094169,
            QCAP_COLORSPACE_TYEP_YV12 = 842094169,
            QCAP_COLORSPACE_TYPE_I420 = 808596553,
            QCAP_COLORSPACE_TYEP_I420 = 808596553,
            QCAP_COLORSPACE_TYPE_NV12 = 842094158,
            QCAP_COLORSPACE_TYEP_NV12 = 842094158,
            QCAP_COLORSPACE_TYPE_Y800 = 808466521,
            QCAP_COLORSPACE_TYEP_Y800 = 808466521,
            QCAP_COLORSPACE_TYPE_MJPG = 1196444237,
            QCAP_COLORSPACE_TYEP_MJPG = 1196444237,
            QCAP_COLORSPACE_TYPE_H264 = 875967048,
            QCAP_COLORSPACE_TYEP_H264 = 875967048,
            QCAP_COLORSPACE_TYPE_H265 = 892744264,
            QCAP_COLORSPACE_TYEP_H265 = 892744264,
            QCAP_COLORSPACE_TYPE_MPG2 = 843534413,
            QCAP_COLORSPACE_TYEP_MPG2 = 843534413,
            QCAP_COLORSPACE_TYPE_AV01 = 825251393,
            QCAP_COLORSPACE_TYEP_AV01 = 825251393,
        }

        /// <summary>
        /// A bit mask. ALL is 31, which is 1 | 2 | 4 | 8 | 16, so every service bit is set. Test
        /// for a single service with (value &amp; MEDIA) != 0.
        /// </summary>
        public enum CommunicationServerServiceType : uint
        {
            QCAP_COMMUNICATION_SERVER_SERVICE_TYPE_MEDIA = 1,
            QCAP_COMMUNICATION_SERVER_SERVICE_TYPE_EVENT = 2,
            QCAP_COMMUNICATION_SERVER_SERVICE_TYPE_RECORD = 4,
            QCAP_COMMUNICATION_SERVER_SERVICE_TYPE_DEVICE_IO = 8,
            QCAP_COMMUNICATION_SERVER_SERVICE_TYPE_PTZ = 16,
            QCAP_COMMUNICATION_SERVER_SERVICE_TYPE_ALL = 31,
        }

        /// <summary>
        /// Unlike the encoder enum, two pairs of names share a value here: AMD_UVD and AMD_VCE are
        /// both 3, and NVIDIA_NVDEC and NVIDIA_NVENC are both 5.
        /// </summary>
        public enum DecoderTypeEnum : uint
        {
            QCAP_DECODER_TYPE_SOFTWARE = 0,
            QCAP_DECODER_TYPE_HARDWARE = 1,
            QCAP_DECODER_TYPE_INTEL_MEDIA_SDK = 2,
            QCAP_DECODER_TYPE_AMD_UVD = 3,
            /// <summary>
            /// Equal to AMD_UVD, so a value of 3 cannot tell the two names apart.
            /// </summary>
            QCAP_DECODER_TYPE_AMD_VCE = 3,
            QCAP_DECODER_TYPE_NVIDIA_CUDA = 4,
            QCAP_DECODER_TYPE_NVIDIA_NVDEC = 5,
            /// <summary>
            /// Equal to NVIDIA_NVDEC; as with the AMD pair, only one of the two names can be a
            /// switch label.
            /// </summary>
            QCAP_DECODER_TYPE_NVIDIA_NVENC = 5,
        }

        public enum DeviceEnumerationTypeEnum : uint
        {
            QCAP_ENUM_TYPE_DEVICE_NAME = 0,
            QCAP_ENUM_TYPE_SERIAL_NUMBER = 1,
        }

        /// <summary>
        /// The value is the position of the mode, not the ratio written in its name. MODE_2_3 is 1,
        /// MODE_1_2 is 2 and MODE_1_4 is 3.
        /// </summary>
        public enum DownScaleModeEnum : uint
        {
            QCAP_DOWNSCALE_MODE_OFF = 0,
            QCAP_DOWNSCALE_MODE_2_3 = 1,
            QCAP_DOWNSCALE_MODE_1_2 = 2,
            QCAP_DOWNSCALE_MODE_1_4 = 3,
        }

        /// <summary>
        /// Each value from 0 to 5 has exactly one name here, with no aliases, even though the
        /// decoder enum shares some of these vendor names.
        /// </summary>
        public enum EncoderTypeEnum : uint
        {
            QCAP_ENCODER_TYPE_SOFTWARE = 0,
            QCAP_ENCODER_TYPE_HARDWARE = 1,
            QCAP_ENCODER_TYPE_INTEL_MEDIA_SDK = 2,
            QCAP_ENCODER_TYPE_AMD_VCE = 3,
            QCAP_ENCODER_TYPE_NVIDIA_CUDA = 4,
            QCAP_ENCODER_TYPE_NVIDIA_NVENC = 5,
        }

        /// <summary>
        /// A two-way selector: 0 measures in time and 1 measures in frames.
        /// </summary>
        public enum FileTimeUnitEnum : uint
        {
            QCAP_FILE_TIMEUNIT_TIME = 0,
            QCAP_FILE_TIMEUNIT_FRAME = 1,
        }

        /// <summary>
        /// A bit mask. BOLDITALIC is 3, the OR of BOLD (1) and ITALIC (2), while UNDERLINE (4) and
        /// STRIKEOUT (8) can be added to either. For example, BOLD | UNDERLINE is 5, which has no
        /// name of its own.
        /// </summary>
        public enum FontStyleEnum : uint
        {
            QCAP_FONT_STYLE_REGULAR = 0,
            QCAP_FONT_STYLE_BOLD = 1,
            QCAP_FONT_STYLE_ITALIC = 2,
            QCAP_FONT_STYLE_BOLDITALIC = 3,
            QCAP_FONT_STYLE_UNDERLINE = 4,
            QCAP_FONT_STYLE_STRIKEOUT = 8,
        }

        public enum HL7ClinicalOrderType : uint
        {
            QCAP_HL7_CLINICAL_ORDER_TYPE_NEW_ORDER = 0,
            QCAP_HL7_CLINICAL_ORDER_TYPE_CHANGE_ORDER = 1,
            QCAP_HL7_CLINICAL_ORDER_TYPE_CANCEL_ORDER = 2,
        }

        public enum HL7PatientAdtType : uint
        {
            QCAP_HL7_PATIENT_ADT_TYPE_ADMIT_VISIT = 0,
            QCAP_HL7_PATIENT_ADT_TYPE_REGISTRATION = 1,
            QCAP_HL7_PATIENT_ADT_TYPE_PRE_ADMISSION = 2,
            QCAP_HL7_PATIENT_ADT_TYPE_INFORMATION_UPDATE = 3,
        }

        /// <summary>
        /// The values are positions from 0 to 3, not the digits in the names. VERSION_24 is 0 and
        /// VERSION_27 is 3, so casting a version number such as 24 would not land on any member.
        /// </summary>
        public enum HL7Version : uint
        {
            QCAP_HL7_VERSION_24 = 0,
            QCAP_HL7_VERSION_25 = 1,
            QCAP_HL7_VERSION_26 = 2,
            QCAP_HL7_VERSION_27 = 3,
        }

        /// <summary>
        /// An exclusive selector with values 0 to 3.
        /// </summary>
        public enum InputAudioSourceEnum : uint
        {
            QCAP_INPUT_TYPE_EMBEDDED_AUDIO = 0,
            QCAP_INPUT_TYPE_LINE_IN = 1,
            QCAP_INPUT_TYPE_SOUNDCARD_MICROPHONE = 2,
            QCAP_INPUT_TYPE_SOUNDCARD_LINE_IN = 3,
        }

        /// <summary>
        /// Some values carry several names, and the numbers do not follow declaration order. AUTO
        /// is 7 even though it is listed after DISPLAY_PORT, which is 8.
        /// </summary>
        public enum InputVideoSourceEnum : uint
        {
            QCAP_INPUT_TYPE_COMPOSITE = 0,
            QCAP_INPUT_TYPE_SVIDEO = 1,
            QCAP_INPUT_TYPE_HDMI = 2,
            QCAP_INPUT_TYPE_DVI_D = 3,
            QCAP_INPUT_TYPE_COMPONENTS = 4,
            /// <summary>
            /// YCBCR has the same value as COMPONENTS (4).
            /// </summary>
            QCAP_INPUT_TYPE_YCBCR = 4,
            QCAP_INPUT_TYPE_DVI_A = 5,
            /// <summary>
            /// RGB and VGA on the next line both have the same value as DVI_A (5), so all three
            /// names compare equal.
            /// </summary>
            QCAP_INPUT_TYPE_RGB = 5,
            QCAP_INPUT_TYPE_VGA = 5,
            QCAP_INPUT_TYPE_SDI = 6,
            QCAP_INPUT_TYPE_DISPLAY_PORT = 8,
            QCAP_INPUT_TYPE_AUTO = 7,
        }

        /// <summary>
        /// The left-hand modifiers take bits 1, 2 and 4, and the right-hand ones are the same bits
        /// shifted up by four. For example, RIGHT_SHIFT is 32, and 32 &gt;&gt; 4 = 2, which is
        /// LEFT_SHIFT. Combine keys with OR: LEFT_CTRL | LEFT_ALT is 5.
        /// </summary>
        public enum KvmKeyboardEnum : uint
        {
            QCAP_KVM_KEYBOARD_LEFT_CTRL = 1,
            QCAP_KVM_KEYBOARD_LEFT_SHIFT = 2,
            QCAP_KVM_KEYBOARD_LEFT_ALT = 4,
            QCAP_KVM_KEYBOARD_RIGHT_CTRL = 16,
            QCAP_KVM_KEYBOARD_RIGHT_SHIFT = 32,
            QCAP_KVM_KEYBOARD_RIGHT_ALT = 64,
        }

        /// <summary>
        /// A button mask combined with OR, so holding the left and right buttons together gives 3.
        /// </summary>
        public enum KvmMouseEnum : uint
        {
            QCAP_KVM_MOUSE_LEFT_BUTTON = 1,
            QCAP_KVM_MOUSE_RIGHT_BUTTON = 2,
            QCAP_KVM_MOUSE_MIDDLE_BUTTON = 4,
        }

        /// <summary>
        /// Every delegate below returns ReturnOfCallbackEnum and takes pUserData as its last
        /// argument. Handles and buffer addresses arrive as UInt32, so reading the bytes means
        /// building new IntPtr(pStreamBuffer) and calling Marshal.Copy for nStreamBufferLen bytes.
        /// If an instance is handed to native code, hold a reference to it for as long as it may
        /// still be called.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_AUDIO_BROADCAST_CLIENT_CALLBACK(UInt32 pClient, UInt32 iSessionNum, Double dSampleTime, UInt32 pStreamBuffer, UInt32 nStreamBufferLen, UInt32 pUserData);
        /// <summary>
        /// Same shape as the client version, except that the first argument is the server handle.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_AUDIO_BROADCAST_SERVER_CALLBACK(UInt32 pServer, UInt32 iSessionNum, Double dSampleTime, UInt32 pStreamBuffer, UInt32 nStreamBufferLen, UInt32 pUserData);
        /// <summary>
        /// The media-timer variant carries no buffer, only the sample time plus dDelayTime.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_AUDIO_BROADCAST_SERVER_MEDIA_TIMER_CALLBACK(UInt32 pServer, UInt32 iSessionNum, Double dSampleTime, Double dDelayTime, UInt32 pUserData);
        /// <summary>
        /// The decoder variants name their data pFrameBuffer and nFrameBufferLen, while the plain
        /// variants above use the pStreamBuffer pair.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_AUDIO_DECODER_BROADCAST_CLIENT_CALLBACK(UInt32 pDevice, UInt32 iSessionNum, Double dSampleTime, UInt32 pFrameBuffer, UInt32 nFrameBufferLen, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_AUDIO_DECODER_BROADCAST_SERVER_CALLBACK(UInt32 pServer, UInt32 iSessionNum, Double dSampleTime, UInt32 pFrameBuffer, UInt32 nFrameBufferLen, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_AUDIO_DECODER_FILE_CALLBACK(UInt32 pDevice, Double dSampleTime, UInt32 pFrameBuffer, UInt32 nFrameBufferLen, UInt32 pUserData);
        /// <summary>
        /// The EX form adds iFrameNum between the device handle and the sample time.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_AUDIO_DECODER_FILE_CALLBACK_EX(UInt32 pDevice, UInt32 iFrameNum, Double dSampleTime, UInt32 pFrameBuffer, UInt32 nFrameBufferLen, UInt32 pUserData);
        /// <summary>
        /// The MX forms add iTrackNum after the session number.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_AUDIO_DECODER_MX_BROADCAST_SERVER_CALLBACK(UInt32 pServer, UInt32 iSessionNum, UInt32 iTrackNum, Double dSampleTime, UInt32 pFrameBuffer, UInt32 nFrameBufferLen, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_AUDIO_DECODER_MX_SHARE_RECORD_CALLBACK(UInt32 iRecNum, UInt32 iTrackNum, Double dSampleTime, UInt32 pFrameBuffer, UInt32 nFrameBufferLen, UInt32 pUserData);
        /// <summary>
        /// The share-record forms take no device or server handle; iRecNum comes first and
        /// identifies the recording.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_AUDIO_DECODER_SHARE_RECORD_CALLBACK(UInt32 iRecNum, Double dSampleTime, UInt32 pFrameBuffer, UInt32 nFrameBufferLen, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_AUDIO_DISPLAY_BROADCAST_SERVER_CALLBACK(UInt32 pServer, UInt32 iSessionNum, Double dSampleTime, UInt32 pFrameBuffer, UInt32 nFrameBufferLen, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_AUDIO_DISPLAY_SHARE_RECORD_CALLBACK(UInt32 iRecNum, Double dSampleTime, UInt32 pFrameBuffer, UInt32 nFrameBufferLen, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_AUDIO_METADATA_BROADCAST_CLIENT_CALLBACK(UInt32 pDevice, UInt32 iSessionNum, Double dSampleTime, UInt32 pMetadataBuffer, UInt32 nMetadataBufferLen, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_AUDIO_MX_BROADCAST_SERVER_CALLBACK(UInt32 pServer, UInt32 iSessionNum, UInt32 iTrackNum, Double dSampleTime, UInt32 pStreamBuffer, UInt32 nStreamBufferLen, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_AUDIO_MX_SHARE_RECORD_CALLBACK(UInt32 iRecNum, UInt32 iTrackNum, Double dSampleTime, UInt32 pStreamBuffer, UInt32 nStreamBufferLen, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_AUDIO_PREVIEW_CALLBACK(UInt32 pDevice, Double dSampleTime, UInt32 pFrameBuffer, UInt32 nFrameBufferLen, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_AUDIO_RECORD_CALLBACK(UInt32 pDevice, UInt32 iRecNum, Double dSampleTime, UInt32 pStreamBuffer, UInt32 nStreamBufferLen, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_AUDIO_SHARE_RECORD_CALLBACK(UInt32 iRecNum, Double dSampleTime, UInt32 pStreamBuffer, UInt32 nStreamBufferLen, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_AUDIO_SHARE_RECORD_MEDIA_TIMER_CALLBACK(UInt32 iRecNum, Double dSampleTime, Double dDelayTime, UInt32 pUserData);
        /// <summary>
        /// The audio format arrives as a UInt32, and because AudioEncoderFormatEnum is uint-backed
        /// it can be cast to that enum directly.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_BROADCAST_CLIENT_CONNECTED_CALLBACK(UInt32 pClient, UInt32 iSessionNum, UInt32 nVideoEncoderFormat, UInt32 nVideoWidth, UInt32 nVideoHeight, UInt32 bVideoIsInterleaved, Double dVideoFrameRate, UInt32 nAudioEncoderFormat, UInt32 nAudioChannels, UInt32 nAudioBitsPerSample, UInt32 nAudioSampleFrequency, UInt32 pUserData);
        /// <summary>
        /// Two separate numbers are reported: nErrorStatus and nErrorCode.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_BROADCAST_CLIENT_FAIL_CALLBACK(UInt32 pClient, UInt32 iSessionNum, UInt32 nErrorStatus, UInt32 nErrorCode, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_BROADCAST_CLIENT_MEDIAINFO_CALLBACK(UInt32 pClient, UInt32 nTotalStreams, UInt32 iStreamNum, UInt32 nStream_PID, UInt32 nProgram_PID, UInt32 nVideoWidth, UInt32 nVideoHeight, UInt32 bVideoIsInterleaved, Double dVideoFrameRate, UInt32 nAudioChannels, UInt32 nAudioBitsPerSample, UInt32 nAudioSampleFrequency, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_BROADCAST_CLIENT_PELCO_COMMAND_CALLBACK(UInt32 pClient, UInt32 iSessionNum, UInt32 pCommand, UInt32 nCommandSize, UInt32 pUserData);
        /// <summary>
        /// The file path arrives as a marshalled String; the matching fail delegate on the next
        /// line adds nErrorStatus.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_BROADCAST_CLIENT_RECORD_DONE_CALLBACK(UInt32 pClient, UInt32 iSessionNum, String pszFilePathName, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_BROADCAST_CLIENT_RECORD_FAIL_CALLBACK(UInt32 pClient, UInt32 iSessionNum, String pszFilePathName, UInt32 nErrorStatus, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_BROADCAST_CLIENT_SNAPSHOT_DONE_CALLBACK(UInt32 pClient, UInt32 iSessionNum, String pszFilePathName, UInt32 pUserData);
        /// <summary>
        /// The stream variant carries the file path together with the buffer and its length.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_BROADCAST_CLIENT_SNAPSHOT_STREAM_CALLBACK(UInt32 pClient, UInt32 iSessionNum, String pszFilePathName, UInt32 pStreamBuffer, UInt32 nStreamBufferLen, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_BROADCAST_CLIENT_VISCA_COMMAND_CALLBACK(UInt32 pClient, UInt32 iSessionNum, UInt32 pCommand, UInt32 nCommandSize, UInt32 pUserData);
        /// <summary>
        /// Each back-channel frame carries the full audio format alongside its buffer.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_BROADCAST_SERVER_BACKCHANNEL_CALLBACK(UInt32 pServer, UInt32 iSessionNum, UInt32 nBackChannelID, UInt32 nAudioEncoderFormat, UInt32 nAudioChannels, UInt32 nAudioBitsPerSample, UInt32 nAudioSampleFrequency, Double dSampleTime, UInt32 pFrameBuffer, UInt32 nFrameBufferLen, UInt32 pUserData);
        /// <summary>
        /// pszProperty is a String, but pszValue arrives as a UInt32, whereas the set delegate
        /// receives both as String.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_BROADCAST_SERVER_GET_CUSTOM_PROPERTY_CALLBACK(UInt32 pServer, UInt32 iSessionNum, String pszProperty, UInt32 pszValue, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_BROADCAST_SERVER_PTZ_COMMAND_CALLBACK(UInt32 pServer, UInt32 iSessionNum, UInt32 nCommand, Double dParam1, Double dParam2, Double dParam3, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_BROADCAST_SERVER_SET_CUSTOM_PROPERTY_CALLBACK(UInt32 pServer, UInt32 iSessionNum, String pszProperty, String pszValue, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_BROADCAST_SERVER_SNAPSHOT_DONE_CALLBACK(UInt32 pServer, UInt32 iSessionNum, String pszFilePathName, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_BROADCAST_SERVER_SNAPSHOT_STREAM_CALLBACK(UInt32 pServer, UInt32 iSessionNum, String pszFilePathName, UInt32 pStreamBuffer, UInt32 nStreamBufferLen, UInt32 pUserData);
        /// <summary>
        /// Seven text fields arrive as String, next to counts of sources, encoders and profiles and
        /// the value dwSericeTypes.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_COMMUNICATION_CLIENT_CONNECTED_CALLBACK(UInt32 pClient, UInt32 nTotalVideoSources, UInt32 nTotalAudioSources, UInt32 nTotalVideoEncoders, UInt32 nTotalAudioEncoders, UInt32 nTotalProfiles, UInt32 dwSericeTypes, String pszName, String pszLocation, String pszManufacturer, String pszModel, String pszHardwareVersion, String pszFirmwareVersion, String pszDeviceID, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_COMMUNICATION_EMULATOR_SCAN_DONE_CALLBACK(UInt32 pEmulator, UInt32 nTotalServers, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_COMMUNICATION_SERVER_GET_CUSTOM_PROPERTY_CALLBACK(UInt32 pServer, String pszProperty, UInt32 pszValue, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_COMMUNICATION_SERVER_PROFILE_AUDIO_SETUP_CALLBACK(UInt32 pServer, UInt32 iProNum, UInt32 nEncoderFormat, UInt32 nChannels, UInt32 nBitsPerSample, UInt32 nSampleFrequency, UInt32 nBitRate, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_COMMUNICATION_SERVER_PROFILE_VIDEO_SETUP_CALLBACK(UInt32 pServer, UInt32 iProNum, UInt32 nEncoderFormat, UInt32 nWidth, UInt32 nHeight, UInt32 nFrameRate, UInt32 nRecordMode, UInt32 nQuality, UInt32 nBitRate, UInt32 nGOP, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_COMMUNICATION_SERVER_PTZ_GOTO_HOME_CALLBACK(UInt32 pServer, UInt32 iProNum, Double dPanSpeed, Double dTiltSpeed, Double dZoomSpeed, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_COMMUNICATION_SERVER_PTZ_GOTO_PRESET_CALLBACK(UInt32 pServer, UInt32 iProNum, UInt32 iPresetNum, Double dPanSpeed, Double dTiltSpeed, Double dZoomSpeed, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_COMMUNICATION_SERVER_PTZ_GOTO_TOUR_CALLBACK(UInt32 pServer, UInt32 iProNum, UInt32 iTourNum, UInt32 pUserData);
        /// <summary>
        /// The absolute and relative move delegates have identical parameter lists. The two types
        /// still do not convert into each other, although the same method group can be assigned to
        /// either.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_COMMUNICATION_SERVER_PTZ_MOVE_ABSOLUTE_CALLBACK(UInt32 pServer, UInt32 iProNum, Double dPan, Double dTilt, Double dZoom, Double dPanSpeed, Double dTiltSpeed, Double dZoomSpeed, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_COMMUNICATION_SERVER_PTZ_MOVE_CONTINUOUS_CALLBACK(UInt32 pServer, UInt32 iProNum, Double dPanSpeed, Double dTiltSpeed, Double dZoomSpeed, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_COMMUNICATION_SERVER_PTZ_MOVE_RELATIVE_CALLBACK(UInt32 pServer, UInt32 iProNum, Double dPan, Double dTilt, Double dZoom, Double dPanSpeed, Double dTiltSpeed, Double dZoomSpeed, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_COMMUNICATION_SERVER_PTZ_MOVE_STOP_CALLBACK(UInt32 pServer, UInt32 iProNum, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_COMMUNICATION_SERVER_PTZ_SET_HOME_CALLBACK(UInt32 pServer, UInt32 iProNum, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_COMMUNICATION_SERVER_PTZ_SET_PRESET_CALLBACK(UInt32 pServer, UInt32 iProNum, UInt32 iPresetNum, String pszPresetTokenName, UInt32 pUserData);
        /// <summary>
        /// Four addresses point to arrays that run in parallel, and nPresetArraySize gives their
        /// element count.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_COMMUNICATION_SERVER_PTZ_SET_TOUR_CALLBACK(UInt32 pServer, UInt32 iProNum, UInt32 iTourNum, String pszTourTokenName, UInt32 pPresetArray, UInt32 pPresetPanSpeedArray, UInt32 pPresetTiltSpeedArray, UInt32 pPresetZoomSpeedArray, UInt32 nPresetArraySize, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_COMMUNICATION_SERVER_SET_CUSTOM_PROPERTY_CALLBACK(UInt32 pServer, String pszProperty, String pszValue, UInt32 pUserData);
        /// <summary>
        /// Reports progress as a Double together with the current file's path, size and index among
        /// nTotalFiles.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_DICOM_DOWNLOAD_STATUS_CALLBACK(UInt32 pStation, UInt32 nTotalFiles, UInt32 iCurFileNum, String pszCurFilePathName, UInt32 nCurFileSize, Double dDownloadProgress, UInt32 nStatus, UInt32 pUserData);
        /// <summary>
        /// The _100 and _192 pairs share one shape and differ only in the result parameter's name.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_DICOM_QUERY_RESULT_CALLBACK_100(UInt32 pStation, String pszResultData, UInt32 nResultDataSize, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_DICOM_QUERY_RESULT_CALLBACK_192(UInt32 pStation, String pwszResultData, UInt32 nResultDataSize, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_DICOM_UPLOAD_STATUS_CALLBACK(UInt32 pStation, UInt32 nTotalFiles, UInt32 iCurFileNum, String pszCurFilePathName, UInt32 nCurFileSize, Double dUploadProgress, UInt32 nStatus, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_DICOM_WORKLIST_QUERY_RESULT_CALLBACK_100(UInt32 pConnect, String pszResultData, UInt32 nResultDataSize, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_DICOM_WORKLIST_QUERY_RESULT_CALLBACK_192(UInt32 pConnect, String pwszResultData, UInt32 nResultDataSize, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_FILE_SNAPSHOT_DONE_CALLBACK(UInt32 pFile, String pszFilePathName, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_FILE_SNAPSHOT_STREAM_CALLBACK(UInt32 pFile, String pszFilePathName, UInt32 pStreamBuffer, UInt32 nStreamBufferLen, UInt32 pUserData);
        /// <summary>
        /// Passes only the transcoder handle and a Double progress value.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_FILE_TRANSCODER_CALLBACK(UInt32 pFileTranscoder, Double dTransferProgress, UInt32 pUserData);
        /// <summary>
        /// Carries a single frame rate; the EX form on the next line splits it into
        /// dVideoNativeFrameRate and dVideoGrabFrameRate.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_FORMAT_CHANGED_CALLBACK(UInt32 pDevice, UInt32 nVideoInput, UInt32 nAudioInput, UInt32 nVideoWidth, UInt32 nVideoHeight, UInt32 bVideoIsInterleaved, Double dVideoFrameRate, UInt32 nAudioChannels, UInt32 nAudioBitsPerSample, UInt32 nAudioSampleFrequency, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_FORMAT_CHANGED_CALLBACK_EX(UInt32 pDevice, UInt32 nVideoInput, UInt32 nAudioInput, UInt32 nVideoWidth, UInt32 nVideoHeight, UInt32 bVideoIsInterleaved, Double dVideoNativeFrameRate, Double dVideoGrabFrameRate, UInt32 nAudioChannels, UInt32 nAudioBitsPerSample, UInt32 nAudioSampleFrequency, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_MEDIA_BROADCAST_CLIENT_CALLBACK(UInt32 pClient, UInt32 iSessionNum, Double dSampleTime, UInt32 pStreamBuffer, UInt32 nStreamBufferLen, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_MEDIA_RECORD_CALLBACK(UInt32 pDevice, UInt32 iRecNum, Double dSampleTime, UInt32 pStreamBuffer, UInt32 nStreamBufferLen, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_MEDIA_SHARE_RECORD_CALLBACK(UInt32 iRecNum, Double dSampleTime, UInt32 pStreamBuffer, UInt32 nStreamBufferLen, UInt32 pUserData);
        /// <summary>
        /// A generic timer tick carrying the sample time and dDelayTime, with no buffer.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_MEDIA_TIMER_CALLBACK(UInt32 pTimer, Double dSampleTime, Double dDelayTime, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_NO_SIGNAL_DETECTED_CALLBACK(UInt32 pDevice, UInt32 nVideoInput, UInt32 nAudioInput, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_RECORD_DONE_CALLBACK(UInt32 pDevice, UInt32 iRecNum, String pszFilePathName, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_RECORD_FAIL_CALLBACK(UInt32 pDevice, UInt32 iRecNum, String pszFilePathName, UInt32 nErrorStatus, UInt32 pUserData);
        /// <summary>
        /// Received bytes arrive as an address plus nDataBufferLen, along with iPortNum.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_SERIAL_PORT_RECEIVED_DATA_CALLBACK(UInt32 pPort, UInt32 iPortNum, UInt32 pDataBuffer, UInt32 nDataBufferLen, UInt32 pUserData);
        /// <summary>
        /// Reports by iRecNum only, like the other share-record delegates; the fail form on the
        /// next line adds nErrorStatus.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_SHARE_RECORD_DONE_CALLBACK(UInt32 iRecNum, String pszFilePathName, UInt32 pUserData);
        public delegate ReturnOfCallbackEnum PF_SHARE_RECORD_FAIL_CALLBACK(UInt32 iRecNum, String pszFilePathName, UInt32 nErrorStatus, UInt32 pUserData);
    }
}
