/*
 * Checks that Initialize, run by TestShell, registers IAnalysisService as an AnalysisService that
 * every resolve returns as one shared instance.
 */
using Ident.Analysis.Services;
using Ident.Infrastructure;
using Unity;
using Xunit;

namespace Ident.Analysis.Tests
{
    public class AnalysisModuleTests
    {
        [Fact]
        public void InitializeRegistersOneSharedAnalysisService()
        {
            var shell = new TestShell();

            IAnalysisService service = shell.Container.Resolve<IAnalysisService>();

            Assert.IsType<AnalysisService>(service);
            Assert.Same(service, shell.Container.Resolve<IAnalysisService>());
        }
    }
}
