// Stand-in for Prism's (Composite Application Library) IModule, which is not served.

namespace Microsoft.Practices.Composite.Modularity
{
    /// <summary>
    /// A module that the shell's module manager initializes.
    /// </summary>
    public interface IModule
    {
        void Initialize();
    }
}
