namespace Ident.ObjectModel
{
    /// <summary>
    /// The modes the AssayManager runs assays in.
    /// </summary>
    public enum ApplicationMode
    {
        /// <summary>
        /// Part of every profile and plug-in key, so keys differing only in mode never match.
        /// </summary>
        Closed,
        UserDefinedTest
    }
}
