using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("JalnoRex")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("JalnoRex.Tests")]
