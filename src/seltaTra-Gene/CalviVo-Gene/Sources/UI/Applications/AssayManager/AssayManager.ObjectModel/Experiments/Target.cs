namespace Ident.ObjectModel.Experiments
{
    /// <summary>
    /// A target of a sample.
    /// </summary>
    public class Target
    {
        /// <summary>
        /// Null until an analysis plug-in writes it.
        /// </summary>
        public string AnalysisResult { get; set; }
    }
}
