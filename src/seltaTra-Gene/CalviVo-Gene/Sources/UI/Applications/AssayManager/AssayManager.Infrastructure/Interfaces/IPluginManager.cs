using Ident.ObjectModel.Profiles.Assay;

namespace Ident.Infrastructure.Interfaces
{
    /// <summary>
    /// Manages the loaded plug-ins.
    /// </summary>
    public interface IPluginManager
    {
        /// <summary>
        /// Resolves the service of the plug-in with the key; throws a QiagenException if there is none.
        /// </summary>
        T Resolve<T>(PluginKey pluginKey);
    }
}
