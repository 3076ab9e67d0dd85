/*
 * Checks that the service passes the assay, experiment and matching profile to the plug-in and
 * leaves the plug-in's results in place.
 */
using System;
using Ident.ObjectModel;
using Ident.ObjectModel.Experiments;
using Ident.ObjectModel.Profiles.Assay;
using Xunit;

namespace Ident.Analysis.Tests
{
    public class AnalysisServiceTests
    {
        /// <summary>
        /// The order of TestShell.Results for a NewAssay: the assay, then each sample followed by
        /// its two targets.
        /// </summary>
        private static readonly string[] PluginResults = { "assay", "sample", "target", "target", "sample", "target", "target" };

        private readonly TestShell _shell = new TestShell();

        [Fact]
        public void AnalyzeRunsThePluginOfTheAssaysOwnProfile()
        {
            Assay assay = TestShell.NewAssay("Profile");
            var experiment = new Experiment();

            _shell.Service.Analyze(assay, experiment);

            Assert.Equal((assay, experiment, _shell.Profile), _shell.Plugin.Call);
            Assert.Equal(PluginResults, TestShell.Results(assay));
        }

        [Fact]
        public void AnalyzeWithProfileClearsEarlierResultsAndRunsThatProfilesPlugin()
        {
            // The name "Unknown" is not in the repository and every result starts as "earlier";
            // the test expects no lookup and all seven results cleared to null before the plug-in
            // runs.
            Assay assay = TestShell.NewAssay("Unknown", "earlier");
            var experiment = new Experiment();
            var profile = new AssayProfile { PluginKey = new PluginKey("Plugin", new Version(1, 2), ApplicationMode.Closed) };

            _shell.Service.Analyze(assay, experiment, profile);

            Assert.Equal(0, _shell.Repository.Lookups);
            Assert.Equal((assay, experiment, profile), _shell.Plugin.Call);
            Assert.Equal(7, _shell.Plugin.ResultsFound.Count);
            Assert.All(_shell.Plugin.ResultsFound, Assert.Null);
            Assert.Equal(PluginResults, TestShell.Results(assay));
        }
    }
}
