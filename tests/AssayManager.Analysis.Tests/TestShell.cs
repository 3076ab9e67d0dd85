/*
 * Builds a fresh container per test class instance with recording doubles for the shell's services
 * and initializes AnalysisModule on it. The repository holds one profile under ("Profile", 1.0,
 * UserDefinedTest), whose plug-in key ("Plugin", 1.2, Closed) maps to the RecordingPlugin, so an
 * assay from NewAssay("Profile") reaches that plug-in. The Fails flags turn repository or plug-in
 * into throwing; Lookups, Call, ResultsFound and the logger's entries let tests see what the
 * service did.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ident.Analysis.Resources;
using Ident.Infrastructure;
using Ident.Infrastructure.Interfaces;
using Ident.Infrastructure.Interfaces.Plugins;
using Ident.ObjectModel;
using Ident.ObjectModel.Experiments;
using Ident.ObjectModel.Profiles.Assay;
using Microsoft.Practices.Composite.Events;
using Qiagen.ApplicationFramework.Foundation.Exceptions;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Internationalization;
using Unity;

namespace Ident.Analysis.Tests
{
    /// <summary>
    /// Plays the AssayManager shell: registers doubles of its services and initializes the module.
    /// </summary>
    internal class TestShell
    {
        public TestShell()
        {
            // Property initializers have already run, so Profile and Plugin exist here.
            Repository.Profiles.Add(new AssayProfileKey("Profile", new Version(1, 0), ApplicationMode.UserDefinedTest), Profile);
            PluginManager.Plugins.Add(Profile.PluginKey, Plugin);

            Container.RegisterInstance<IEventAggregator>(new EventAggregator());
            Container.RegisterInstance<IQiagenLoggerFacade>(Logger);
            Container.RegisterInstance<IAssayProfileRepository>(Repository);
            Container.RegisterInstance<IPluginManager>(PluginManager);
            // Initialize runs after all four registrations, so Service can only be used once
            // construction is done.
            Container.Resolve<AnalysisModule>().Initialize();
        }

        public IUnityContainer Container { get; } = new UnityContainer();

        public RecordingLogger Logger { get; } = new RecordingLogger();

        public TestAssayProfileRepository Repository { get; } = new TestAssayProfileRepository();

        public TestPluginManager PluginManager { get; } = new TestPluginManager();

        public RecordingPlugin Plugin { get; } = new RecordingPlugin();

        public AssayProfile Profile { get; } = new AssayProfile { PluginKey = new PluginKey("Plugin", new Version(1, 2), ApplicationMode.Closed) };

        public IAnalysisService Service
        {
            // Resolves on every call; AnalysisModuleTests check this returns the same instance.
            get { return Container.Resolve<IAnalysisService>(); }
        }

        /// <summary>
        /// Builds an assay with two samples of two targets, each holding the given result.
        /// </summary>
        public static Assay NewAssay(string profileName, string result = null)
        {
            // The key is (profileName, 1.0, UserDefinedTest), so only "Profile" matches the stored
            // profile; result defaults to null and is set on every level.
            var assay = new Assay { ProfileName = profileName, ProfileVersion = new Version(1, 0), ApplicationMode = ApplicationMode.UserDefinedTest, AnalysisResult = result };
            for (int i = 0; i < 2; i++)
            {
                var sample = new Sample { AnalysisResult = result };
                sample.Targets.Add(new Target { AnalysisResult = result });
                sample.Targets.Add(new Target { AnalysisResult = result });
                assay.Samples.Add(sample);
            }
            return assay;
        }

        /// <summary>
        /// The results of the assay, its samples and their targets.
        /// </summary>
        public static List<string> Results(Assay assay)
        {
            // Flattens depth-first with each parent before its children: for a NewAssay this gives
            // assay, sample, target, target, sample, target, target, seven entries.
            return assay.Samples.SelectMany(s => s.Targets.Select(t => t.AnalysisResult).Prepend(s.AnalysisResult))
                .Prepend(assay.AnalysisResult).ToList();
        }
    }

    internal class RecordingLogger : IQiagenLoggerFacade
    {
        public List<(QiagenLogCategory Category, Exception Exception)> Entries { get; } = new List<(QiagenLogCategory, Exception)>();

        public void Log(QiagenLogCategory category, Exception exception)
        {
            Entries.Add((category, exception));
        }
    }

    internal class TestAssayProfileRepository : IAssayProfileRepository
    {
        public Dictionary<AssayProfileKey, AssayProfile> Profiles { get; } = new Dictionary<AssayProfileKey, AssayProfile>();

        public bool Fails { get; set; }

        public int Lookups { get; private set; }

        public AssayProfile GetByNameVersionAndMode(AssayProfileKey assayProfileKey)
        {
            // Counted before the Fails check, so a failing lookup still counts.
            Lookups++;
            if (Fails)
            {
                // Throws with the same message key the service uses for a missing profile, which
                // is why both failure tests expect the same text.
                throw new QiagenException(new QiagenMessage(ErrorMessages.MessageKeys.AnalysisService_AssayProfileMissing, assayProfileKey.Name, assayProfileKey.Version, assayProfileKey.ApplicationMode));
            }
            // An unknown key gives null rather than an exception.
            return Profiles.TryGetValue(assayProfileKey, out AssayProfile profile) ? profile : null;
        }
    }

    internal class TestPluginManager : IPluginManager
    {
        public Dictionary<PluginKey, object> Plugins { get; } = new Dictionary<PluginKey, object>();

        public T Resolve<T>(PluginKey pluginKey)
        {
            // A key with no entry throws the missing-plug-in message; an entry of the wrong type
            // makes the cast throw InvalidCastException.
            if (!Plugins.TryGetValue(pluginKey, out object plugin))
            {
                throw new QiagenException(new QiagenMessage(ErrorMessages.MessageKeys.AnalysisService_PluginAnalysisServiceMissing, pluginKey.Name, pluginKey.Version, pluginKey.ApplicationMode));
            }
            return (T)plugin;
        }
    }

    /// <summary>
    /// Records what it is given and the results it finds, then writes its own results.
    /// </summary>
    internal class RecordingPlugin : IPluginAnalysisService
    {
        public bool Fails { get; set; }

        public (Assay Assay, Experiment Experiment, AssayProfile Profile) Call { get; private set; }

        public List<string> ResultsFound { get; private set; }

        public void Analyze(Assay assay, Experiment experiment, AssayProfile assayProfile)
        {
            // Recorded before the Fails check, so a failing run still shows its arguments and the
            // results it found.
            Call = (assay, experiment, assayProfile);
            ResultsFound = TestShell.Results(assay);
            if (Fails)
            {
                // The arguments are fixed to match the shell's Profile plug-in key, so the
                // expected message holds whichever overload led here.
                throw new QiagenException(new QiagenMessage(ErrorMessages.MessageKeys.AnalysisService_AnalysisFailed, "Plugin", "1.2", "Closed"));
            }
            // Overwrites every level with its own word, giving PluginResults for a NewAssay.
            assay.AnalysisResult = "assay";
            foreach (Sample sample in assay.Samples)
            {
                sample.AnalysisResult = "sample";
                foreach (Target target in sample.Targets)
                {
                    target.AnalysisResult = "target";
                }
            }
        }
    }
}
