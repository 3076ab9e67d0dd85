using System;

namespace Ident.ObjectModel.Profiles.Assay
{
    /// <summary>
    /// Identifies a plug-in by name, version and mode; compared by value.
    /// </summary>
    public sealed record PluginKey(string Name, Version Version, ApplicationMode ApplicationMode);
}
