// Stand-in for the maker's application framework (Qiagen.ApplicationFramework), written from its callers here.

namespace Qiagen.ApplicationFramework.Foundation.Logging
{
    /// <summary>
    /// Category of a log entry.
    /// </summary>
    public enum QiagenLogCategory
    {
        Error
    }
}
