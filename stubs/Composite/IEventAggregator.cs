// Stand-in for Prism's (Composite Application Library) IEventAggregator, which is not served.

namespace Microsoft.Practices.Composite.Events
{
    /// <summary>
    /// The shell's event aggregator; no member of it is called here.
    /// </summary>
    public interface IEventAggregator
    {
    }
}
