// Stand-in for ComponentOne's C1Report (an outside reporting library that can't be had here): only the
// list of the report names a report definition file holds, until the report engine's stand-in comes.
namespace C1.C1Report
{
    using System.Linq;
    using System.Xml.Linq;

    public class C1Report
    {
        /// <summary>The names of the reports in a report definition file (Reports/Report/Name).</summary>
        public static string[] GetReportList(string fileName)
        {
            return XDocument.Load(fileName).Root.Elements("Report").Select(report => (string)report.Element("Name")).ToArray();
        }
    }
}
