// Stand-in for Prism's (Composite Application Library) EventAggregator, which is not served.

namespace Microsoft.Practices.Composite.Events
{
    /// <summary>
    /// Plain event aggregator for the shell to register.
    /// </summary>
    public class EventAggregator : IEventAggregator
    {
    }
}
