using System.Reflection;

[assembly: AssemblyProduct(ThisAssembly.AssemblyProduct)]
[assembly: AssemblyTitle(ThisAssembly.AssemblyTitle)]
[assembly: AssemblyCompany(ThisAssembly.AssemblyCompany)]
[assembly: AssemblyCopyright(ThisAssembly.AssemblyCopyright)]
[assembly: AssemblyVersion(ThisAssembly.AssemblyVersion)]
[assembly: AssemblyFileVersion(ThisAssembly.FileVersion)]
