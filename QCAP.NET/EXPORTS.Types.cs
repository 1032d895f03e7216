/*
 * Defines the numeric vocabulary shared with the capture library: option enums whose underlying
 * uint values are what callers pass and compare, result codes that functions report, and delegate
 * signatures for callbacks. A caller picks enum values to configure encoders, recording, PTZ,
 * serial ports, deinterlacing, stereo layout and video standards. The callbacks then deliver
 * frames, streams, file names or peer events as uint handles, buffer addresses and lengths. Every
 * callback answers with a ReturnOfCallbackEnum, so that enum is the one contract all the delegates
 * share. Consumers work with raw numbers, so each member's value, not its name or position, is
 * what must stay fixed.
 */
namespace QCAP.NET
{
    public partial class EXPORTS
    {
        //
        // 定義回呼函式回傳值
        //
        public enum ReturnOfCallbackEnum : uint
        {
            /// <summary>
            /// QCAP_RT_OK is 0 and QCAP_RT_FAIL takes the next implicit value, 1. Every other
            /// member carries an explicit value, so inserting a member between these two would
            /// change FAIL but no later code.
            /// </summary>
            QCAP_RT_OK = 0,
            QCAP_RT_FAIL,
            /// <summary>
            /// Each skip-record code ORs the low marker 0x2 with one selector bit per record
            /// number. 0x00010002 is bit 16 plus 0x2 for number 00, and numbers 01, 02 and 03 move
            /// the selector to bits 17, 18 and 19.
            /// </summary>
            QCAP_RT_SKIP_RECORD_NUM_00 = 0x00010002,
            QCAP_RT_SKIP_RECORD_NUM_01 = 0x00020002,
            QCAP_RT_SKIP_RECORD_NUM_02 = 0x00040002,
            QCAP_RT_SKIP_RECORD_NUM_03 = 0x00080002,
            /// <summary>
            /// The display skips are single low bits, 0x4 and 0x8, with no high selector, so they
            /// overlap neither the skip-record marker 0x2 nor the reset marker 0x10.
            /// </summary>
            QCAP_RT_SKIP_DISPLAY = 0x00000004,
            QCAP_RT_SKIP_CLONE_DISPLAY = 0x00000008,
            /// <summary>
            /// Reset codes repeat the skip-record pattern with marker 0x10 and selectors in bits 24
            /// through 27, e.g. 0x01000010 for number 00 and 0x08000010 for 03. The enum has no
            /// Flags attribute, so ToString on an OR of two members prints a number rather than
            /// names.
            /// </summary>
            QCAP_RT_RESET_RECORD_NUM_00 = 0x01000010,
            QCAP_RT_RESET_RECORD_NUM_01 = 0x02000010,
            QCAP_RT_RESET_RECORD_NUM_02 = 0x04000010,
            QCAP_RT_RESET_RECORD_NUM_03 = 0x08000010,
        };
        /// <summary>
        /// Commands take implicit consecutive values from QCAP_PTZ_CMD_ZOOM = 0 up to
        /// QCAP_PTZ_CMD_PTZ_FLIP = 16, so reordering or inserting a member renumbers every command
        /// after it.
        /// </summary>
        public enum PtzCmd : uint
        {
            //
            // PTZ: 使用齊觀控制項(Control Command)
            //
            QCAP_PTZ_CMD_ZOOM = 0,
            QCAP_PTZ_CMD_ZOOM_SPEED,
            QCAP_PTZ_CMD_PAN_TILT,
            QCAP_PTZ_CMD_PAN_TILT_SPEED,
            QCAP_PTZ_CMD_STORE_PRESET,
            QCAP_PTZ_CMD_RECALL_PRESET,
            QCAP_PTZ_CMD_AUTO_FOCUS,
            QCAP_PTZ_CMD_FOCUS_VALUE,
            QCAP_PTZ_CMD_FOCUS_SPEED,
            QCAP_PTZ_CMD_WHITE_BALANCE_AUTO,
            QCAP_PTZ_CMD_WHITE_BALANCE_INDOOR,
            QCAP_PTZ_CMD_WHITE_BALANCE_OUTDOOR,
            QCAP_PTZ_CMD_WHITE_BALANCE_ONESHOT,
            QCAP_PTZ_CMD_WHITE_BALANCE_MANUAL,
            QCAP_PTZ_CMD_EXPOSURE_AUTO,
            QCAP_PTZ_CMD_EXPOSURE_MANUAL,
            QCAP_PTZ_CMD_PTZ_FLIP,
        };
        /// <summary>
        /// Levels 0 through 6 carry their numeral as their value, while
        /// QCAP_RECORD_COMPLEXITY_OBS_DEFAULT sits at 7, so a 0..6 range test leaves it out.
        /// </summary>
        public enum RecordComplexityEnum : uint
        {
            //
            // iDetailLevel for QCAP_SET_VIDEO_ENCODER_H264_PROPERTIES
            // iDetailLevel for QCAP_SET_VIDEO_ENCODER_3D_H264_PROPERTIES
            //

            QCAP_RECORD_COMPLEXITY_0 = 0,

            QCAP_RECORD_COMPLEXITY_1 = 1,

            QCAP_RECORD_COMPLEXITY_2 = 2,

            QCAP_RECORD_COMPLEXITY_3 = 3,

            QCAP_RECORD_COMPLEXITY_4 = 4,

            QCAP_RECORD_COMPLEXITY_5 = 5,

            QCAP_RECORD_COMPLEXITY_6 = 6,

            QCAP_RECORD_COMPLEXITY_OBS_DEFAULT = 7,
        };
        /// <summary>
        /// The CABAC rule below ties this enum to RecordProfileEnum, where Main and High are the
        /// values 1 and 2.
        /// </summary>
        public enum RecordEntropyEnum : uint
        {
            //
            // QCAP_RECORD_ENTROPY_CAVLC
            // 使用 Context-Adaptive Variable Length Coding
            //
            QCAP_RECORD_ENTROPY_CAVLC = 0,

            //
            // QCAP_RECORD_ENTROPY_CABAC
            // 使用 Context-Adaptive Binary Arithmetic Coding，其 Profile 須為 Main 或 High
            //
            QCAP_RECORD_ENTROPY_CABAC = 1,
        };
        //
        // 提供 QCAP_SET_VIDEO_ENCODER_H264_PROPERTIES 或
        // QCAP_SET_VIDEO_ENCODER_3D_H264_PROPERTIES 設定用方式
        //
        public enum RecordFlagEnum : uint
        {
            /// <summary>
            /// QCAP_RECORD_FLAG_FULL is declared before its parts, which C# allows for enum
            /// constants. It evaluates to 0x1 | 0x2 | 0x4 = 0x7, so it includes neither
            /// QCAP_RECORD_FLAG_DECODE nor any bit from 0x8 up.
            /// </summary>
            QCAP_RECORD_FLAG_FULL = QCAP_RECORD_FLAG_FILE | QCAP_RECORD_FLAG_ENCODE | QCAP_RECORD_FLAG_DISPLAY,
            QCAP_RECORD_FLAG_FILE = 0x00000001,
            QCAP_RECORD_FLAG_ENCODE = 0x00000002,
            QCAP_RECORD_FLAG_DISPLAY = 0x00000004,
            QCAP_RECORD_FLAG_DECODE = 0x00000008,
            /// <summary>
            /// The remaining flags are single bits from 0x8 to 0x800 plus 0x2000, with 0x1000
            /// unnamed. Any of them can be ORed with FULL or tested with a bitwise AND without
            /// colliding.
            /// </summary>
            QCAP_RECORD_FLAG_VIDEO_ONLY = 0x00000010,
            QCAP_RECORD_FLAG_AUDIO_ONLY = 0x00000020,
            QCAP_RECORD_FLAG_VIDEO_USE_IDEAL_TIMESTAMP = 0x00000040,
            QCAP_RECORD_FLAG_AUDIO_USE_IDEAL_TIMESTAMP = 0x00000080,
            QCAP_RECORD_FLAG_INGNORE_FORMAT_CHANGED = 0x00000100,
            QCAP_RECORD_FLAG_SYNCHRONIZED_RECORD = 0x00000200,
            QCAP_RECORD_FLAG_VIDEO_USE_MEDIA_TIMER = 0x00000400,
            QCAP_RECORD_FLAG_AUDIO_USE_MEDIA_TIMER = 0x00000800,
            QCAP_RECORD_FLAG_IMMEDIATE = 0x00002000,
        };
        //
        // 提供 QCAP_SET_VIDEO_ENCODER_H264_PROPERTIES 或
        // QCAP_SET_VIDEO_ENCODER_3D_H264_PROPERTIES 設定用方式
        //
        public enum RecordLevelEnum : uint
        {
            /// <summary>
            /// Whole levels are the level number times ten, e.g. QCAP_RECORD_LEVEL_4 is 40, while
            /// QCAP_RECORD_LEVEL_41 is 41. QCAP_RECORD_LEVEL_1B is 9, which puts it below
            /// QCAP_RECORD_LEVEL_1 (10) in any numeric comparison.
            /// </summary>
            QCAP_RECORD_LEVEL_1 = 10,
            QCAP_RECORD_LEVEL_1B = 9,
            QCAP_RECORD_LEVEL_11 = 11,
            QCAP_RECORD_LEVEL_12 = 12,
            QCAP_RECORD_LEVEL_13 = 13,
            QCAP_RECORD_LEVEL_2 = 20,
            QCAP_RECORD_LEVEL_21 = 21,
            QCAP_RECORD_LEVEL_22 = 22,
            QCAP_RECORD_LEVEL_3 = 30,
            QCAP_RECORD_LEVEL_31 = 31,
            QCAP_RECORD_LEVEL_32 = 32,
            QCAP_RECORD_LEVEL_4 = 40,
            QCAP_RECORD_LEVEL_41 = 41,
            QCAP_RECORD_LEVEL_42 = 42,
            QCAP_RECORD_LEVEL_50 = 50,
            QCAP_RECORD_LEVEL_51 = 51,
            QCAP_RECORD_LEVEL_52 = 52,
            QCAP_RECORD_LEVEL_60 = 60,
            QCAP_RECORD_LEVEL_61 = 61,
            QCAP_RECORD_LEVEL_62 = 62,
        };
        //
        // 提供 QCAP_SET_VIDEO_ENCODER_MODE_PROPERTIES 設定用方式
        //
        public enum RecordModeEnum : uint
        {
            QCAP_RECORD_MODE_VBR = 0,
            QCAP_RECORD_MODE_CBR = 1,
            QCAP_RECORD_MODE_ABR = 2,
            QCAP_RECORD_MODE_CQP = 3,
            QCAP_RECORD_MODE_LOSSLESS = 4,
        };
        /// <summary>
        /// Values do not follow the order of the descriptions.
        /// QCAP_RECORD_PROFILE_CONSTRAINED_BASELINE is 3, above HIGH's 2, so a test such as profile
        /// &gt;= MAIN does not select only Main, High and their constrained form.
        /// </summary>
        public enum RecordProfileEnum : uint
        {
            //
            // QCAP_RECORD_PROFILE_BASELINE
            // 最基礎選項，使用 Context-Adaptive Variable Length Coding
            //
            QCAP_RECORD_PROFILE_BASELINE = 0,

            //
            // QCAP_RECORD_PROFILE_MAIN
            // 在 Baseline 之上追加更有效率的視訊編碼選項，可使用 Context-Adaptive Binary Arithmetic Coding
            //
            QCAP_RECORD_PROFILE_MAIN = 1,

            //
            // QCAP_RECORD_PROFILE_HIGH
            // 在 Main 之上追加更高壓縮效率的視訊編碼選項
            //
            QCAP_RECORD_PROFILE_HIGH = 2,

            //
            // QCAP_RECORD_PROFILE_CONSTRAINED_BASELINE
            // 類似 Baseline，但限制部分編碼工具
            //
            QCAP_RECORD_PROFILE_CONSTRAINED_BASELINE = 3,

            //
            // QCAP_RECORD_PROFILE_CONSTRAINED_HIGH
            // 類似 High，但限制部分編碼工具
            //
            QCAP_RECORD_PROFILE_CONSTRAINED_HIGH = 4,
        };
        public enum ResultOfFunction : uint
        {
            //
            // 定義函式回傳值
            //
            QCAP_RS_SUCCESSFUL = 0,
            /// <summary>
            /// The error codes after QCAP_RS_SUCCESSFUL = 0 are implicit and consecutive, from
            /// GENERAL = 1 to AUDIO_ENCODER_ACCESS_FAIL = 17, so inserting a member in this run
            /// renumbers every code below it.
            /// </summary>
            QCAP_RS_ERROR_GENERAL,
            QCAP_RS_ERROR_OUT_OF_MEMORY,
            QCAP_RS_ERROR_OUT_OF_RESOURCE,
            QCAP_RS_ERROR_INVALID_DEVICE,
            QCAP_RS_ERROR_INVALID_PARAMETER,
            QCAP_RS_ERROR_NON_SUPPORT,
            QCAP_RS_ERROR_TIMEOUT,
            QCAP_RS_ERROR_INVALID_ANIMATION_SCRIPT,
            QCAP_RS_ERROR_NO_SIGNAL_DETECTED,
            QCAP_RS_ERROR_NEED_MORE_DATA,
            QCAP_RS_ERROR_CONNECT_FAIL,
            QCAP_RS_ERROR_FILE_ACCESS_FAIL,
            QCAP_RS_ERROR_NETWORK_ACCESS_FAIL,
            QCAP_RS_ERROR_FILE_IS_BOX_MOVED,
            QCAP_RS_ERROR_FRAME_IS_COPIED,
            QCAP_RS_ERROR_VIDEO_ENCODER_ACCESS_FAIL,
            QCAP_RS_ERROR_AUDIO_ENCODER_ACCESS_FAIL,

            //
            // 定義網路錯誤碼
            //
            QCAP_RS_ERROR_NETWORK_CONNECT_UNKNOWN_FAIL = 0x80000000,
            /// <summary>
            /// The network codes form a separate block with the top bit set, starting at 0x80000000
            /// for UNKNOWN_FAIL. Cast unchecked to int, that value becomes int.MinValue and the
            /// others are negative too, so a signed test below zero separates this block from codes
            /// 1 to 17.
            /// </summary>
            QCAP_RS_ERROR_NETWORK_CONNECT_URL_FAIL = 0x80000001,
            QCAP_RS_ERROR_NETWORK_CONNECT_PASSWORD_FAIL = 0x80000002,
            QCAP_RS_ERROR_NETWORK_CONNECT_SESSION_NAME_FAIL = 0x80000003,
        };
        public enum ScaleStyleEnum : uint
        {
            QCAP_SCALE_STYLE_STRETCH = 0,
            QCAP_SCALE_STYLE_FIT = 1,
            QCAP_SCALE_STYLE_FILL = 2,
        };
        public enum SequenceStyleEnum : uint
        {
            QCAP_SEQUENCE_STYLE_FOREMOST = 0,
            QCAP_SEQUENCE_STYLE_BEFORE_ENCODE = 1,
            QCAP_SEQUENCE_STYLE_AFTERMOST = 2,
        };
        //
        // Serial Port Control
        //
        public enum SerialPortFlowControlEnum : uint
        {
            /// <summary>
            /// Flow-control modes are implicit 0 through 5, from NONE to XON_XOFF, with the four
            /// handshake-line pairs at 1 to 4.
            /// </summary>
            QCAP_SERIAL_PORT_FLOW_CONTROL_NONE = 0,
            QCAP_SERIAL_PORT_FLOW_CONTROL_CTS_RTS,
            QCAP_SERIAL_PORT_FLOW_CONTROL_CTS_DTR,
            QCAP_SERIAL_PORT_FLOW_CONTROL_DSR_RTS,
            QCAP_SERIAL_PORT_FLOW_CONTROL_DSR_DTR,
            QCAP_SERIAL_PORT_FLOW_CONTROL_XON_XOFF,
        }
        public enum SerialPortParityEnum : uint
        {
            /// <summary>
            /// Parity values run 0 through 4 in declaration order: NONE, ODD, EVEN, MARK, SPACE.
            /// Their position is their value.
            /// </summary>
            QCAP_SERIAL_PORT_PARITY_CHECK_NONE = 0,
            QCAP_SERIAL_PORT_PARITY_CHECK_ODD,
            QCAP_SERIAL_PORT_PARITY_CHECK_EVEN,
            QCAP_SERIAL_PORT_PARITY_CHECK_MARK,
            QCAP_SERIAL_PORT_PARITY_CHECK_SPACE
        }
        public enum SerialPortSignalTypeEnum : uint
        {
            /// <summary>
            /// Signal actions do not pair set as clear + 1. Clearing DTR is 0 and setting it is 2,
            /// clearing RTS is 1 and setting it is 3, XOFF is 4, XON is 5, and setting break is 6
            /// while clearing it is 7.
            /// </summary>
            QCAP_SERIAL_PORT_SIGNAL_TYPE_CLEAR_DTR = 0,
            QCAP_SERIAL_PORT_SIGNAL_TYPE_CLEAR_RTS,
            QCAP_SERIAL_PORT_SIGNAL_TYPE_SET_DTR,
            QCAP_SERIAL_PORT_SIGNAL_TYPE_SET_RTS,
            QCAP_SERIAL_PORT_SIGNAL_TYPE_SET_XOFF,
            QCAP_SERIAL_PORT_SIGNAL_TYPE_SET_XON,
            QCAP_SERIAL_PORT_SIGNAL_TYPE_SET_BREAK,
            QCAP_SERIAL_PORT_SIGNAL_TYPE_CLEAR_BREAK,
        }
        public enum SerialPortStopBitsEnum : uint
        {
            /// <summary>
            /// The stored value is not the number of stop bits. ONE is 0, ONE_POINT_FIVE is 1 and
            /// TWO is 2, so passing a bit count of 1 would select one and a half.
            /// </summary>
            QCAP_SERIAL_PORT_STOP_BITS_ONE = 0,
            QCAP_SERIAL_PORT_STOP_BITS_ONE_POINT_FIVE,
            QCAP_SERIAL_PORT_STOP_BITS_TWO,
        }
        public enum SipTransportProtocol : uint
        {
            QCAP_SIP_TRANSPORT_PROTOCOL_UDP = 0,
            QCAP_SIP_TRANSPORT_PROTOCOL_TCP = 1,
            QCAP_SIP_TRANSPORT_PROTOCOL_TLS = 2,
        };
        public enum SoftwareDeinterlaceTypeEnum : uint
        {
            QCAP_SOFTWARE_DEINTERLACE_TYPE_BLENDING = 0,
            QCAP_SOFTWARE_DEINTERLACE_TYPE_MOTION_ADAPTIVE = 1,
            QCAP_SOFTWARE_DEINTERLACE_TYPE_FILTER_TRIANGLE = 2,
            QCAP_SOFTWARE_DEINTERLACE_TYPE_BOB = 3,
            QCAP_SOFTWARE_DEINTERLACE_TYPE_ADVANCED_3D_ADAPTIVE = 4,
            /// <summary>
            /// BEST_QUALITY is an alias for 4. Enum.GetName and ToString cannot tell it apart from
            /// ADVANCED_3D_ADAPTIVE, and a switch cannot list both names as separate cases.
            /// </summary>
            QCAP_SOFTWARE_DEINTERLACE_TYPE_BEST_QUALITY = QCAP_SOFTWARE_DEINTERLACE_TYPE_ADVANCED_3D_ADAPTIVE,
            /// <summary>
            /// MEDICAL_RGB_REPACK jumps to 16 and leaves 5 through 15 unnamed, so a 0..4 range
            /// check would reject it.
            /// </summary>
            QCAP_SOFTWARE_DEINTERLACE_TYPE_MEDICAL_RGB_REPACK = 16,
        };
        public enum StereoBufferTypeEnum : uint
        {
            QCAP_3D_STEREO_BUFFER_SIDE_BY_SIDE = 0,
            QCAP_3D_STEREO_BUFFER_TOP_BOTTOM,
            QCAP_3D_STEREO_BUFFER_LINE_BY_LINE,
        };
        public enum StereoDisplayModeEnum : uint
        {
            /// <summary>
            /// The first three display modes share values 0 to 2 with StereoBufferTypeEnum, so a
            /// cast between the two enums keeps the layout name for those only. LEFT_ONLY (3) and
            /// RIGHT_ONLY (4) have no buffer counterpart.
            /// </summary>
            QCAP_3D_STEREO_DISPLAY_MODE_SIDE_BY_SIDE = 0,
            QCAP_3D_STEREO_DISPLAY_MODE_TOP_BOTTOM,
            QCAP_3D_STEREO_DISPLAY_MODE_LINE_BY_LINE,
            QCAP_3D_STEREO_DISPLAY_MODE_LEFT_ONLY,
            QCAP_3D_STEREO_DISPLAY_MODE_RIGHT_ONLY,
        };
        public enum StringAlignmentEnum : uint
        {
            /// <summary>
            /// LEFT and NEAR are both 0, and RIGHT and FAR are both 2. Each pair is one value under
            /// two names, so a switch may use only one name per pair.
            /// </summary>
            QCAP_STRING_ALIGNMENT_STYLE_LEFT = 0,
            QCAP_STRING_ALIGNMENT_STYLE_NEAR = 0,
            QCAP_STRING_ALIGNMENT_STYLE_CENTER = 1,
            QCAP_STRING_ALIGNMENT_STYLE_RIGHT = 2,
            QCAP_STRING_ALIGNMENT_STYLE_FAR = 2,
        }
        public enum VideoCameraControlPropertyEnum : uint
        {
            /// <summary>
            /// Camera control properties are implicit 0 through 6, from PAN to FOCUS, so their
            /// order fixes their values.
            /// </summary>
            QCAP_CAMERA_CONTROL_PROP_PAN = 0,
            QCAP_CAMERA_CONTROL_PROP_TILT,
            QCAP_CAMERA_CONTROL_PROP_ROLL,
            QCAP_CAMERA_CONTROL_PROP_ZOOM,
            QCAP_CAMERA_CONTROL_PROP_EXPOSURE,
            QCAP_CAMERA_CONTROL_PROP_IRIS,
            QCAP_CAMERA_CONTROL_PROP_FOCUS,
        };
        public enum VideoEncoderFormatEnum : uint
        {
            /// <summary>
            /// Values do not follow declaration order: H264 is 0 and MPEG2 is 1.
            /// </summary>
            QCAP_ENCODER_FORMAT_MPEG2 = 1,
            QCAP_ENCODER_FORMAT_H264 = 0,
            QCAP_ENCODER_FORMAT_H264_3D = 2,
            QCAP_ENCODER_FORMAT_H264_VC,
            QCAP_ENCODER_FORMAT_RAW,
            QCAP_ENCODER_FORMAT_RAW_NATIVE = QCAP_ENCODER_FORMAT_RAW,
            /// <summary>
            /// RAW_NATIVE is an alias of RAW, which is 4, and implicit numbering continues from it,
            /// so H265 is 5 and AV1 is 6.
            /// </summary>
            QCAP_ENCODER_FORMAT_H265,
            QCAP_ENCODER_FORMAT_AV1,
            /// <summary>
            /// Named raw pixel layouts restart at fixed bases: YUY2 = 20 through YV24 = 26, Y416 =
            /// 30 through P010 = 32, then BGR24 = 41 and BGR32 = 42. Plain RAW (4) lies outside
            /// these ranges, so a test for values of 20 or more misses it.
            /// </summary>
            QCAP_ENCODER_FORMAT_RAW_YUY2 = 20,
            QCAP_ENCODER_FORMAT_RAW_UYVY,
            QCAP_ENCODER_FORMAT_RAW_YV12,
            QCAP_ENCODER_FORMAT_RAW_I420,
            QCAP_ENCODER_FORMAT_RAW_Y800,
            QCAP_ENCODER_FORMAT_RAW_NV12,
            QCAP_ENCODER_FORMAT_RAW_YV24,
            QCAP_ENCODER_FORMAT_RAW_Y416 = 30,
            QCAP_ENCODER_FORMAT_RAW_P210,
            QCAP_ENCODER_FORMAT_RAW_P010,
            QCAP_ENCODER_FORMAT_RAW_BGR24 = 41,
            QCAP_ENCODER_FORMAT_RAW_BGR32,
        };
        public enum VideoProcAmpPropertyEnum : uint
        {
            /// <summary>
            /// Image property indices run implicitly from BRIGHTNESS = 0 to GAIN = 9, so inserting
            /// a member shifts every later index.
            /// </summary>
            QCAP_VIDEO_PROCAMP_PROP_BRIGHTNESS = 0,
            QCAP_VIDEO_PROCAMP_PROP_CONTRAST,
            QCAP_VIDEO_PROCAMP_PROP_HUE,
            QCAP_VIDEO_PROCAMP_PROP_SATURATION,
            QCAP_VIDEO_PROCAMP_PROP_SHARPNESS,
            QCAP_VIDEO_PROCAMP_PROP_GAMMA,
            QCAP_VIDEO_PROCAMP_PROP_COLOR_ENABLE,
            QCAP_VIDEO_PROCAMP_PROP_WHITE_BALANCE,
            QCAP_VIDEO_PROCAMP_PROP_BACKLIGHTCOMP,
            QCAP_VIDEO_PROCAMP_PROP_GAIN,
        };
        public enum VideoStandardTypeEnum : uint
        {
            /// <summary>
            /// Each standard is one bit, so values can be tested with a bitwise AND. Declaration
            /// order is not bit order: PAL_M at 1 &lt;&lt; 9 = 0x200 is listed before PAL_B at 1
            /// &lt;&lt; 4 = 0x10. Bit 3 is unnamed, and PAL_N_COMBO jumps to bit 20.
            /// </summary>
            QCAP_STANDARD_TYPE_NTSC_M = (1 << 0),
            QCAP_STANDARD_TYPE_NTSC_M_J = (1 << 1),
            QCAP_STANDARD_TYPE_NTSC_433 = (1 << 2),
            QCAP_STANDARD_TYPE_PAL_M = (1 << 9),
            QCAP_STANDARD_TYPE_PAL_60 = (1 << 11),
            QCAP_STANDARD_TYPE_PAL_B = (1 << 4),
            QCAP_STANDARD_TYPE_PAL_D = (1 << 5),
            QCAP_STANDARD_TYPE_PAL_G = (1 << 6),
            QCAP_STANDARD_TYPE_PAL_H = (1 << 7),
            QCAP_STANDARD_TYPE_PAL_I = (1 << 8),
            QCAP_STANDARD_TYPE_PAL_N = (1 << 10),
            QCAP_STANDARD_TYPE_PAL_N_COMBO = (1 << 20),
            /// <summary>
            /// AUTO is the top bit, 0x80000000, and shares no bit with any single standard. Cast
            /// unchecked to int, it is negative.
            /// </summary>
            QCAP_STANDARD_TYPE_AUTO = 0x80000000,
        }
        /// <summary>
        /// Every delegate below returns a ReturnOfCallbackEnum and ends with a uint pUserData.
        /// Handles, buffer addresses and lengths are all typed uint, and text such as file paths
        /// arrives as string.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_SHARE_RECORD_SNAPSHOT_DONE_CALLBACK(uint iRecNum, string pszFilePathName, uint pUserData);
        /// <summary>
        /// The stream form of a snapshot callback adds pStreamBuffer and its length,
        /// nStreamBufferLen, between the file path and pUserData.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_SHARE_RECORD_SNAPSHOT_STREAM_CALLBACK(uint iRecNum, string pszFilePathName, uint pStreamBuffer, uint nStreamBufferLen, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_SIGNAL_REMOVED_CALLBACK(uint pDevice, uint nVideoInput, uint nAudioInput, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_SIP_INCOMING_CALL_CALLBACK(uint pChatter, uint nAudioEncoderFormat, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_SIP_PEER_CONNECTED_CALLBACK(uint pChatter, string pszPeerID, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_SIP_PEER_DISCONNECTED_CALLBACK(uint pChatter, string pszPeerID, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_SNAPSHOT_DONE_CALLBACK(uint pDevice, string pszFilePathName, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_SNAPSHOT_STREAM_CALLBACK(uint pDevice, string pszFilePathName, uint pStreamBuffer, uint nStreamBufferLen, uint pUserData);
        /// <summary>
        /// Broadcast, encoder and record stream callbacks carry bIsKeyFrame as a uint rather than a
        /// bool, together with dSampleTime as a double.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_VIDEO_BROADCAST_CLIENT_CALLBACK(uint pClient, uint iSessionNum, double dSampleTime, uint pStreamBuffer, uint nStreamBufferLen, uint bIsKeyFrame, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_BROADCAST_SERVER_CALLBACK(uint pServer, uint iSessionNum, double dSampleTime, uint pStreamBuffer, uint nStreamBufferLen, uint bIsKeyFrame, uint pUserData);
        /// <summary>
        /// Media-timer callbacks carry only timing, a sample time and dDelayTime, and no buffer.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_VIDEO_BROADCAST_SERVER_MEDIA_TIMER_CALLBACK(uint pServer, uint iSessionNum, double dSampleTime, double dDelayTime, uint pUserData);
        /// <summary>
        /// The 3D decoder forms insert iChNum after the handle or session number. The rest of the
        /// parameter order matches the matching 2D forms.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_VIDEO_DECODER_3D_BROADCAST_CLIENT_CALLBACK(uint pDevice, uint iSessionNum, uint iChNum, double dSampleTime, uint pFrameBuffer, uint nFrameBufferLen, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_DECODER_3D_FILE_CALLBACK(uint pDevice, uint iChNum, double dSampleTime, uint pFrameBuffer, uint nFrameBufferLen, uint pUserData);
        /// <summary>
        /// EX forms differ from their base delegate only by iFrameNum, placed just before
        /// dSampleTime.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_VIDEO_DECODER_3D_FILE_CALLBACK_EX(uint pDevice, uint iChNum, uint iFrameNum, double dSampleTime, uint pFrameBuffer, uint nFrameBufferLen, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_DECODER_BROADCAST_CLIENT_CALLBACK(uint pDevice, uint iSessionNum, double dSampleTime, uint pFrameBuffer, uint nFrameBufferLen, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_DECODER_BROADCAST_SERVER_CALLBACK(uint pServer, uint iSessionNum, double dSampleTime, uint pFrameBuffer, uint nFrameBufferLen, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_DECODER_FILE_CALLBACK(uint pDevice, double dSampleTime, uint pFrameBuffer, uint nFrameBufferLen, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_DECODER_FILE_CALLBACK_EX(uint pDevice, uint iFrameNum, double dSampleTime, uint pFrameBuffer, uint nFrameBufferLen, uint pUserData);
        /// <summary>
        /// MX share-record forms add iTrackNum after iRecNum. Share-record callbacks start with a
        /// record number rather than a device or server handle.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_VIDEO_DECODER_MX_SHARE_RECORD_CALLBACK(uint iRecNum, uint iTrackNum, double dSampleTime, uint pFrameBuffer, uint nFrameBufferLen, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_DECODER_SHARE_RECORD_CALLBACK(uint iRecNum, double dSampleTime, uint pFrameBuffer, uint nFrameBufferLen, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_DISPLAY_BROADCAST_SERVER_CALLBACK(uint pServer, uint iSessionNum, double dSampleTime, uint pFrameBuffer, uint nFrameBufferLen, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_DISPLAY_SHARE_RECORD_CALLBACK(uint iRecNum, double dSampleTime, uint pFrameBuffer, uint nFrameBufferLen, uint pUserData);
        /// <summary>
        /// PF_VIDEO_HARDWARE_ENCODER_CALLBACK has the same parameters as PF_VIDEO_RECORD_CALLBACK,
        /// yet as distinct delegate types an instance of one cannot be assigned to the other. A
        /// method group can still be converted to either.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_VIDEO_HARDWARE_ENCODER_CALLBACK(uint pDevice, uint iRecNum, double dSampleTime, uint pStreamBuffer, uint nStreamBufferLen, uint bIsKeyFrame, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_METADATA_BROADCAST_CLIENT_CALLBACK(uint pDevice, uint iSessionNum, double dSampleTime, uint pMetadataBuffer, uint nMetadataBufferLen, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_MX_SHARE_RECORD_CALLBACK(uint iRecNum, uint iTrackNum, double dSampleTime, uint pStreamBuffer, uint nStreamBufferLen, uint bIsKeyFrame, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_PREVIEW_CALLBACK(uint pDevice, double dSampleTime, uint pFrameBuffer, uint nFrameBufferLen, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_RECORD_CALLBACK(uint pDevice, uint iRecNum, double dSampleTime, uint pStreamBuffer, uint nStreamBufferLen, uint bIsKeyFrame, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_SHARE_RECORD_CALLBACK(uint iRecNum, double dSampleTime, uint pStreamBuffer, uint nStreamBufferLen, uint bIsKeyFrame, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_SHARE_RECORD_MEDIA_TIMER_CALLBACK(uint iRecNum, double dSampleTime, double dDelayTime, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_VERTICAL_ANCILLARY_DATA_CALLBACK(uint pDevice, double dSampleTime, uint pFrameBuffer, uint nFrameBufferLen, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIRTUAL_CAMERA_SNAPSHOT_DONE_CALLBACK(uint pCamera, string pszFilePathName, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIRTUAL_CAMERA_SNAPSHOT_STREAM_CALLBACK(uint pCamera, string pszFilePathName, uint pStreamBuffer, uint nStreamBufferLen, uint pUserData);
        /// <summary>
        /// The get and set custom-property callbacks share one shape, with a property name and
        /// value passed as strings for one peer.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_WEBRTC_CHATROOM_GET_CUSTOM_PROPERTY_CALLBACK(uint pChatRoom, uint nPeerID, string pszProperty, string pszValue, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_WEBRTC_CHATROOM_LOGIN_CALLBACK(uint pChatter, uint nPeerID, string pszPeerUserName, uint pUserData);
        /// <summary>
        /// LOGIN_EX and LOGOUT_EX match LOGIN and LOGOUT in every type. They differ only in naming
        /// the first handle pChatRoom rather than pChatter, so one method can be bound to either
        /// delegate type.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_WEBRTC_CHATROOM_LOGIN_CALLBACK_EX(uint pChatRoom, uint nPeerID, string pszPeerUserName, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_WEBRTC_CHATROOM_LOGOUT_CALLBACK(uint pChatter, uint nPeerID, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_WEBRTC_CHATROOM_LOGOUT_CALLBACK_EX(uint pChatRoom, uint nPeerID, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_WEBRTC_CHATROOM_SET_CUSTOM_PROPERTY_CALLBACK(uint pChatRoom, uint nPeerID, string pszProperty, string pszValue, uint pUserData);
        /// <summary>
        /// The QoS status callback reports an expected bit rate and frame rate for one session
        /// number as plain uint values.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_WEBRTC_NETWORK_QOS_STATUS_CALLBACK(uint pChatter, uint iSessionNum, uint nExpectedBitRate, uint nExpectedFrameRate, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_WEBRTC_PEER_CONNECTED_CALLBACK(uint pChatter, uint nPeerID, uint nConnectionStatus, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_WEBRTC_PEER_DISCONNECTED_CALLBACK(uint pChatter, uint nPeerID, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_WEBRTC_PRIVATE_SDP_PROPERTY_CALLBACK(uint pChatter, uint nPeerID, string pszType, string pszSDP, uint pUserData);
        /// <summary>
        /// Unlike the frame callbacks, received data arrives as a string, with its size given
        /// separately in nDataSize.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_WEBRTC_RECEIVED_DATA_DONE_CALLBACK(uint pChatter, uint nPeerID, string pszData, uint nDataSize, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_WEBRTC_RECEIVED_FILE_DONE_CALLBACK(uint pChatter, uint nPeerID, string pszFileNamePath, uint pUserData);
        /// <summary>
        /// Progress arrives as nRecvSize against nTotalSize, both uint. A percentage computed as
        /// nRecvSize * 100 / nTotalSize in uint overflows once nRecvSize passes 42,949,672, and it
        /// divides by zero when nTotalSize is 0.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_WEBRTC_RECEIVED_FILE_STATUS_CALLBACK(uint pChatter, uint nPeerID, uint nRecvSize, uint nTotalSize, uint pUserData);
        public delegate ReturnOfCallbackEnum PF_WEBRTC_SEND_DATA_DONE_CALLBACK(uint pChatter, uint nPeerID, uint nSendStatus, uint pUserData);
        /// <summary>
        /// The send-done callbacks for data and for files share one shape and report the outcome as
        /// nSendStatus, a uint that no enum here types.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_WEBRTC_SEND_FILE_DONE_CALLBACK(uint pChatter, uint nPeerID, uint nSendStatus, uint pUserData);
    }
}
