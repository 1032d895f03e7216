/*
 * owned by QCAP.NET/IO/COM
 */
namespace QCAP.NET
{
    public partial class EXPORTS
    {
        /// <summary>
        /// NONE is 0, and the five handshake modes follow as 1 to 5, ending with XON_XOFF at 5.
        /// </summary>
        public enum SerialPortFlowControlEnum : uint
        {
            QCAP_SERIAL_PORT_FLOW_CONTROL_NONE,
            QCAP_SERIAL_PORT_FLOW_CONTROL_CTS_RTS,
            QCAP_SERIAL_PORT_FLOW_CONTROL_CTS_DTR,
            QCAP_SERIAL_PORT_FLOW_CONTROL_DSR_RTS,
            QCAP_SERIAL_PORT_FLOW_CONTROL_DSR_DTR,
            QCAP_SERIAL_PORT_FLOW_CONTROL_XON_XOFF,
        }
        /// <summary>
        /// Implicit values: NONE 0, ODD 1, EVEN 2, MARK 3, SPACE 4.
        /// </summary>
        public enum SerialPortParityEnum : uint
        {
            QCAP_SERIAL_PORT_PARITY_CHECK_NONE,
            QCAP_SERIAL_PORT_PARITY_CHECK_ODD,
            QCAP_SERIAL_PORT_PARITY_CHECK_EVEN,
            QCAP_SERIAL_PORT_PARITY_CHECK_MARK,
            QCAP_SERIAL_PORT_PARITY_CHECK_SPACE,
        }
        /// <summary>
        /// Set and clear members are not paired by value: CLEAR_DTR 0, CLEAR_RTS 1, SET_DTR 2,
        /// SET_RTS 3, SET_XOFF 4, SET_XON 5, SET_BREAK 6, CLEAR_BREAK 7.
        /// </summary>
        public enum SerialPortSignalTypeEnum : uint
        {
            QCAP_SERIAL_PORT_SIGNAL_TYPE_CLEAR_DTR,
            QCAP_SERIAL_PORT_SIGNAL_TYPE_CLEAR_RTS,
            QCAP_SERIAL_PORT_SIGNAL_TYPE_SET_DTR,
            QCAP_SERIAL_PORT_SIGNAL_TYPE_SET_RTS,
            QCAP_SERIAL_PORT_SIGNAL_TYPE_SET_XOFF,
            QCAP_SERIAL_PORT_SIGNAL_TYPE_SET_XON,
            QCAP_SERIAL_PORT_SIGNAL_TYPE_SET_BREAK,
            QCAP_SERIAL_PORT_SIGNAL_TYPE_CLEAR_BREAK,
        }
        /// <summary>
        /// A value is an index, not a bit count: ONE is 0, ONE_POINT_FIVE is 1, and TWO is 2.
        /// </summary>
        public enum SerialPortStopBitsEnum : uint
        {
            QCAP_SERIAL_PORT_STOP_BITS_ONE,
            QCAP_SERIAL_PORT_STOP_BITS_ONE_POINT_FIVE,
            QCAP_SERIAL_PORT_STOP_BITS_TWO,
        }
    }
}
