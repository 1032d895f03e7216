namespace CaptureITProApplication.Properties {
    
    
    internal sealed partial class Settings {
        
        /// <summary>The patient database, the one the table adapters open (capitpromasterConnectionString1).</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CaptureITProConnectionString {
            get {
                return ((string)(this["capitpromasterConnectionString1"]));
            }
        }
    }
}
