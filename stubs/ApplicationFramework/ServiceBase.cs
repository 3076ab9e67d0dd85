// Stand-in for the maker's application framework (Qiagen.ApplicationFramework), written from its callers here.

using Microsoft.Practices.Composite.Events;
using Qiagen.ApplicationFramework.Foundation.Logging;

namespace Qiagen.ApplicationFramework.Foundation.Services
{
    /// <summary>
    /// Base of the services, holding the shell's logger.
    /// </summary>
    public abstract class ServiceBase
    {
        protected ServiceBase(IEventAggregator eventAggregator, IQiagenLoggerFacade logger)
        {
            Logger = logger;
        }

        protected IQiagenLoggerFacade Logger { get; }
    }
}
