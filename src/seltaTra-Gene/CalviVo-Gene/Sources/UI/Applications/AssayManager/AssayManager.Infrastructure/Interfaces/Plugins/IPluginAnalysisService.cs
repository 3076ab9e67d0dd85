using Ident.ObjectModel.Experiments;
using Ident.ObjectModel.Profiles.Assay;

namespace Ident.Infrastructure.Interfaces.Plugins
{
    /// <summary>
    /// Analysis service implemented by the assay plug-ins.
    /// </summary>
    public interface IPluginAnalysisService
    {
        /// <summary>
        /// Analyzes the assay of the experiment with the assay profile.
        /// </summary>
        void Analyze(Assay assay, Experiment experiment, AssayProfile assayProfile);
    }
}
