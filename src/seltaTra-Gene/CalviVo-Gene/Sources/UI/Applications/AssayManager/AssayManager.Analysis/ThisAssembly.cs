/// <summary>
/// Holds assembly metadata as compile-time string constants. Because the class is sealed and its
/// only constructor is private, it cannot be created or derived from outside, so its constants are
/// read through the type name alone.
/// </summary>
internal sealed class ThisAssembly
{
    internal const string AssemblyProduct = "Rotor-Gene AssayManager";
    internal const string AssemblyVersion = "2.1.1.0";
    internal const string FileVersion = "2.1.1.1";
    internal const string BuildVersion = "2.1.1.125";
    internal const string AssemblyCompany = "Example Company GmbH";
    internal const string AssemblyTitle = "Rotor-Gene AssayManager";
    internal const string AssemblyCopyright = "Copyright © 2019 Example Company GmbH";
    internal const string BuildDate = "Tue Apr 09 13:14:31 CEST 2019";
    internal const string BuildRevision = "125";
    internal const string SourceTimestamp = "2019/01/30 02:53:00";
    internal const string ChangesetNumber = "60684";

    private ThisAssembly()
    {
    }
}
