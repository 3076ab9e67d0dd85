namespace Ident.ObjectModel.Profiles.Assay
{
    /// <summary>
    /// An assay profile, naming the plug-in that analyzes its assays.
    /// </summary>
    public class AssayProfile
    {
        /// <summary>
        /// Chooses the plug-in; a key no plug-in has makes the analysis throw.
        /// </summary>
        public PluginKey PluginKey { get; set; }
    }
}
