namespace Ident.ObjectModel.Experiments
{
    /// <summary>
    /// An experiment holding assays.
    /// </summary>
    public class Experiment
    {
    }
}
