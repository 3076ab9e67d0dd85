/*
 * Checks how the analysis service reports failures through TestShell's doubles: a profile the
 * repository does not hold, a repository that throws, a plug-in key the manager does not hold, and
 * a plug-in that throws. Each case must end in a QiagenException with the expected message; except
 * the missing profile, each must also carry the underlying QiagenException as inner exception and
 * log it exactly once.
 */
using System;
using Ident.ObjectModel;
using Ident.ObjectModel.Experiments;
using Ident.ObjectModel.Profiles.Assay;
using Qiagen.ApplicationFramework.Foundation.Exceptions;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Xunit;

namespace Ident.Analysis.Tests
{
    public class AnalysisFailureTests
    {
        private readonly TestShell _shell = new TestShell();

        [Fact]
        public void MissingProfileIsReported()
        {
            var ex = Assert.Throws<QiagenException>(() => _shell.Service.Analyze(TestShell.NewAssay("Unknown"), new Experiment()));

            // Version 1.0 and mode UserDefinedTest come from NewAssay; here the repository returns
            // null, so nothing is checked in the log.
            Assert.Equal("The assay profile Unknown version 1.0 in mode UserDefinedTest is missing.", ex.Message);
        }

        [Fact]
        public void RepositoryFailureIsReportedAsMissingProfile()
        {
            // The repository throws the same missing-profile message, so the outer exception must
            // wrap it rather than be it.
            _shell.Repository.Fails = true;

            var ex = Assert.Throws<QiagenException>(() => _shell.Service.Analyze(TestShell.NewAssay("Profile"), new Experiment()));

            Assert.Equal("The assay profile Profile version 1.0 in mode UserDefinedTest is missing.", ex.Message);
            AssertCauseLogged(ex);
        }

        [Fact]
        public void MissingPluginIsReported()
        {
            // This key is not in the plug-in manager, whose Resolve then throws.
            var profile = new AssayProfile { PluginKey = new PluginKey("Other", new Version(2, 0), ApplicationMode.UserDefinedTest) };

            var ex = Assert.Throws<QiagenException>(() => _shell.Service.Analyze(TestShell.NewAssay("Profile"), new Experiment(), profile));

            Assert.Equal("The plug-in Other version 2.0 in mode UserDefinedTest has no analysis service.", ex.Message);
            AssertCauseLogged(ex);
        }

        /// <summary>
        /// Runs both Analyze overloads, since the failing plug-in has to be reported the same way
        /// whether the profile was looked up or passed in.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void PluginFailureIsReported(bool withChosenProfile)
        {
            _shell.Plugin.Fails = true;
            Assay assay = TestShell.NewAssay("Profile");

            var ex = Assert.Throws<QiagenException>(() =>
            {
                if (withChosenProfile)
                {
                    _shell.Service.Analyze(assay, new Experiment(), _shell.Profile);
                }
                else
                {
                    _shell.Service.Analyze(assay, new Experiment());
                }
            });

            Assert.Equal("The analysis by plug-in Plugin version 1.2 in mode Closed failed.", ex.Message);
            AssertCauseLogged(ex);
        }

        /// <summary>
        /// Requires the inner exception to be a QiagenException and the only log entry to be that
        /// same instance, logged as Error.
        /// </summary>
        private void AssertCauseLogged(QiagenException ex)
        {
            Assert.IsType<QiagenException>(ex.InnerException);
            var entry = Assert.Single(_shell.Logger.Entries);
            Assert.Equal(QiagenLogCategory.Error, entry.Category);
            Assert.Same(ex.InnerException, entry.Exception);
        }
    }
}
