/*
 * Registers AnalysisService as the container-controlled implementation of IAnalysisService during
 * Initialize, so each resolve from this container afterwards gets the same shared instance.
 */
using Unity;
using Unity.Lifetime;
using Ident.Infrastructure;
using Microsoft.Practices.Composite.Modularity;

namespace Ident.Analysis
{
    public class AnalysisModule : IModule
    {
        private readonly IUnityContainer _container;

        public AnalysisModule(IUnityContainer container)
        {
            _container = container;
        }

        public void Initialize()
        {
            _container.RegisterType<IAnalysisService, Services.AnalysisService>(new ContainerControlledLifetimeManager());
        }
    }
}
