using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("CaptureITProApplication")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("CaptureITProApplication.Tests")]
