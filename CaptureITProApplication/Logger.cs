namespace CaptureITProApplication
{
    using System;
    using System.Threading;
    using System.Windows.Forms;
    using ClearCanvas.Common;
    using ClearCanvas.Dicom;

    /// <summary>
    /// Lightweight structure for passing log information to client code
    /// </summary>
    public struct LogInfo
    {
        /// <summary>
        /// Timestamp for the log message
        /// </summary>
        public DateTime Time;

        /// <summary>
        /// LogLevel for the event
        /// </summary>
        public LogLevel Level;

        /// <summary>
        /// Message to be displayed
        /// </summary>
        public string Message;

        /// <summary>
        /// ThreadID of the event, allows for disabiguating simultaneous events
        /// </summary>
        public int ThreadId;
    }

    /// <summary>
    /// Enum that maps out the passible valid values from the DICOM Verification 
    /// </summary>
    public enum VerificationResult
    {
        /// <summary>
        /// No reply from the potential SCP, or the AE Titles were mismatched
        /// </summary>
        Failed,

        /// <summary>
        /// A response was received from the SCP, and the AE Titles were valid.
        /// </summary>
        Success,

        /// <summary>
        /// DIMSE response timed out
        /// </summary>
        TimeoutExpired,

        /// <summary>
        /// The Verification SCU (Us) canceled the request 
        /// </summary>
        Canceled
    }

    /// <summary>
    /// Delegate for verifying the connection to a remote DICOM application
    /// </summary>
    /// <param name="clientAETitle">The AE Title used by the Client software</param>
    /// <param name="remoteAE">DICOM AE Title of the Remote Application</param>
    /// <param name="remoteHost">IP address of the server on which the remote application is running</param>
    /// <param name="remotePort">TCP port to which the remote application is listening</param>
    /// <returns>The result of the verification</returns>
    public delegate VerificationResult VerifyDelegate(
        string clientAETitle, 
        string remoteAE, 
        string remoteHost, 
        int remotePort);

    /// <summary>
    /// Writes the DICOM helpers' messages to the text box of the form that registered last; a
    /// message from another thread is handed to the box's own thread.
    /// </summary>
    public static class Logger
    {
        private static TextBox output;

        public static void RegisterLogHandler(TextBox textBox)
        {
            output = textBox;
        }

        public static void LogInfo(string format, params object[] args)
        {
            Log(LogLevel.Info, Format(format, args));
        }

        public static void LogError(string format, params object[] args)
        {
            Log(LogLevel.Error, Format(format, args));
        }

        public static void LogErrorException(Exception exception, string format, params object[] args)
        {
            Log(LogLevel.Error, Format(format, args) + " " + exception.Message);
        }

        private static string Format(string format, object[] args)
        {
            return args.Length == 0 ? format : string.Format(format, args);
        }

        private static void Log(LogLevel level, string message)
        {
            CaptureITProApplication.LogInfo info = new CaptureITProApplication.LogInfo
            {
                Time = DateTime.Now,
                Level = level,
                Message = message,
                ThreadId = Thread.CurrentThread.ManagedThreadId
            };
            TextBox textBox = output;
            if (textBox == null || textBox.IsDisposed)
            {
                return;
            }
            Action append = () => textBox.AppendText(string.Format("{0:HH:mm:ss} {1}: {2}{3}", info.Time, info.Level, info.Message, Environment.NewLine));
            if (textBox.InvokeRequired)
            {
                textBox.BeginInvoke(append);
            }
            else
            {
                append();
            }
        }
    }
}
