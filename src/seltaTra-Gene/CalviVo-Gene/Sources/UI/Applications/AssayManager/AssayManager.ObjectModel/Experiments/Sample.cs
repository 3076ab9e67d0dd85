using System.Collections.Generic;

namespace Ident.ObjectModel.Experiments
{
    /// <summary>
    /// A sample of an assay.
    /// </summary>
    public class Sample
    {
        /// <summary>
        /// Get-only and never null; targets are added to this list.
        /// </summary>
        public IList<Target> Targets { get; } = new List<Target>();

        public string AnalysisResult { get; set; }
    }
}
