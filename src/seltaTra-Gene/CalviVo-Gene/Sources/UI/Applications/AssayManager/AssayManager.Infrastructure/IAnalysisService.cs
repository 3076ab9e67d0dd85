using Ident.ObjectModel.Experiments;
using Ident.ObjectModel.Profiles.Assay;

namespace Ident.Infrastructure
{
    /// <summary>
    /// Service for analyzing experiments.
    /// </summary>
    public interface IAnalysisService
    {
        /// <summary>
        /// Triggers analysis of an experiments assay with the assay's own profile.
        /// </summary>
        void Analyze(Assay assay, Experiment experiment);

        /// <summary>
        /// Triggers analysis of an experiments assay with the specified assay profile.
        /// </summary>
        void Analyze(Assay assay, Experiment experiment, AssayProfile assayProfile);
    }
}
