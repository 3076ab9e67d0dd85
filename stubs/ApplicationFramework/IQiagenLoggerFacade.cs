// Stand-in for the maker's application framework (Qiagen.ApplicationFramework), written from its callers here.

using System;

namespace Qiagen.ApplicationFramework.Foundation.Logging
{
    /// <summary>
    /// The shell's logger.
    /// </summary>
    public interface IQiagenLoggerFacade
    {
        void Log(QiagenLogCategory category, Exception exception);
    }
}
