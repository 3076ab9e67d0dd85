using System;

namespace Ident.ObjectModel.Profiles.Assay
{
    /// <summary>
    /// Identifies an assay profile by name, version and mode; compared by value.
    /// </summary>
    public sealed record AssayProfileKey(string Name, Version Version, ApplicationMode ApplicationMode);
}
