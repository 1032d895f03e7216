using System.Runtime.CompilerServices;

namespace CaptureITProApplication
{
    public class BBPSDataHandler
    {
        public string LCScore;
        public string TCScore;
        public string RCScore;
        public string BBPSScore;
        public string BowelPrep;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BBPSDataHandler()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteBBPSDataInformation(string visitPath)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ReadBBPSDataInformation(string visitPath)
        {
            return true;
        }
    }
}
