using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("DynamicPythonLibrary.Tests")]
[assembly: InternalsVisibleTo("torneTec.Examples")]
