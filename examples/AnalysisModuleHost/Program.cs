/*
 * Runs the Analysis module outside its shell by filling a Unity container with in-memory services,
 * initializing the module and resolving IAnalysisService. One assay is analyzed twice: first
 * through the profile looked up by the assay's key, then with the profile passed in. Repository
 * and plug-in manager each hold one entry and match keys by record value equality, so only the
 * matching name, version and mode reach CountingPlugin. A last call with an unknown key prints the
 * QiagenException message.
 */
using System;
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

namespace Ident.Analysis.Examples
{
    /// <summary>
    /// Plays the AssayManager shell: registers its services, starts the Analysis module and analyzes assays.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            // The profile and the plug-in manager share this key, so resolving the profile's
            // plug-in finds CountingPlugin.
            var pluginKey = new PluginKey("CountingPlugin", new Version(1, 0), ApplicationMode.Closed);
            var profile = new AssayProfile { PluginKey = pluginKey };

            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            container.RegisterInstance<IQiagenLoggerFacade>(new ConsoleLogger());
            // The stored key has the same name, version and mode as the assay built below, so
            // Analyze(assay, experiment) finds profile; the keys are records and match by value,
            // not by instance.
            container.RegisterInstance<IAssayProfileRepository>(new InMemoryAssayProfileRepository(new AssayProfileKey("Example assay", new Version(1, 0), ApplicationMode.Closed), profile));
            container.RegisterInstance<IPluginManager>(new InMemoryPluginManager(pluginKey, new CountingPlugin()));

            // Initialize registers IAnalysisService in the container, as AnalysisModuleTests
            // check, so it has to run before the service is resolved.
            container.Resolve<AnalysisModule>().Initialize();
            IAnalysisService analysisService = container.Resolve<IAnalysisService>();

            var assay = new Assay { ProfileName = "Example assay", ProfileVersion = new Version(1, 0), ApplicationMode = ApplicationMode.Closed };
            // One sample with one target and one with two, so the counts differ: targets get
            // "target 1 of 1", "target 1 of 2" and "target 2 of 2", samples "1 target(s)" and "2
            // target(s)", the assay "2 sample(s), 3 target(s), analyzed by CountingPlugin 1.0
            // (Closed)".
            for (int targets = 1; targets <= 2; targets++)
            {
                var sample = new Sample();
                for (int i = 0; i < targets; i++)
                {
                    sample.Targets.Add(new Target());
                }
                assay.Samples.Add(sample);
            }
            var experiment = new Experiment();

            analysisService.Analyze(assay, experiment);
            Print("Analyze(assay, experiment):", assay);
            // CountingPlugin overwrites every result, so this prints the same values again.
            analysisService.Analyze(assay, experiment, profile);
            Print("Analyze(assay, experiment, profile):", assay);

            try
            {
                // Name, version and mode all differ from the stored key, so the repository returns
                // null; only a QiagenException is caught, any other exception ends the program.
                analysisService.Analyze(new Assay { ProfileName = "Unknown assay", ProfileVersion = new Version(2, 0), ApplicationMode = ApplicationMode.UserDefinedTest }, experiment);
            }
            catch (QiagenException ex)
            {
                Console.WriteLine("Analyze(unknown assay, experiment): " + ex.Message);
            }
        }

        /// <summary>
        /// A result that was never set prints as empty text.
        /// </summary>
        private static void Print(string title, Assay assay)
        {
            Console.WriteLine(title);
            Console.WriteLine("  Assay {0}: {1}", Labels.AnalysisResult_Lbl, assay.AnalysisResult);
            for (int s = 0; s < assay.Samples.Count; s++)
            {
                Console.WriteLine("    Sample {0} {1}: {2}", s + 1, Labels.AnalysisResult_Lbl, assay.Samples[s].AnalysisResult);
                foreach (Target target in assay.Samples[s].Targets)
                {
                    Console.WriteLine("      Target {0}: {1}", Labels.AnalysisResult_Lbl, target.AnalysisResult);
                }
            }
        }
    }

    /// <summary>
    /// Writes the log to the console.
    /// </summary>
    internal class ConsoleLogger : IQiagenLoggerFacade
    {
        /// <summary>
        /// Only the category and message are written; stack trace and inner exception are not.
        /// </summary>
        public void Log(QiagenLogCategory category, Exception exception)
        {
            Console.WriteLine("{0}: {1}", category, exception.Message);
        }
    }

    /// <summary>
    /// Holds one assay profile in memory.
    /// </summary>
    internal class InMemoryAssayProfileRepository : IAssayProfileRepository
    {
        private readonly AssayProfileKey _key;
        private readonly AssayProfile _profile;

        public InMemoryAssayProfileRepository(AssayProfileKey key, AssayProfile profile)
        {
            _key = key;
            _profile = profile;
        }

        public AssayProfile GetByNameVersionAndMode(AssayProfileKey assayProfileKey)
        {
            return _key.Equals(assayProfileKey) ? _profile : null;
        }
    }

    /// <summary>
    /// Holds one plug-in in memory.
    /// </summary>
    internal class InMemoryPluginManager : IPluginManager
    {
        private readonly PluginKey _key;
        private readonly object _plugin;

        public InMemoryPluginManager(PluginKey key, object plugin)
        {
            _key = key;
            _plugin = plugin;
        }

        public T Resolve<T>(PluginKey pluginKey)
        {
            // Any other key throws the missing-plug-in message; the cast below throws
            // InvalidCastException if the held object is not a T.
            if (!_key.Equals(pluginKey))
            {
                throw new QiagenException(new QiagenMessage(ErrorMessages.MessageKeys.AnalysisService_PluginAnalysisServiceMissing, pluginKey.Name, pluginKey.Version, pluginKey.ApplicationMode));
            }
            return (T)_plugin;
        }
    }

    /// <summary>
    /// Analysis plug-in whose results count what the assay holds.
    /// </summary>
    internal class CountingPlugin : IPluginAnalysisService
    {
        /// <summary>
        /// Each target gets its position and its sample's count, each sample its count, and the
        /// assay the sample and total target counts plus the given profile's plug-in key, showing
        /// which profile was used.
        /// </summary>
        public void Analyze(Assay assay, Experiment experiment, AssayProfile assayProfile)
        {
            int targetCount = 0;
            foreach (Sample sample in assay.Samples)
            {
                for (int i = 0; i < sample.Targets.Count; i++)
                {
                    sample.Targets[i].AnalysisResult = string.Format("target {0} of {1}", i + 1, sample.Targets.Count);
                }
                sample.AnalysisResult = string.Format("{0} target(s)", sample.Targets.Count);
                targetCount += sample.Targets.Count;
            }
            assay.AnalysisResult = string.Format("{0} sample(s), {1} target(s), analyzed by {2} {3} ({4})", assay.Samples.Count, targetCount,
                assayProfile.PluginKey.Name, assayProfile.PluginKey.Version, assayProfile.PluginKey.ApplicationMode);
        }
    }
}
