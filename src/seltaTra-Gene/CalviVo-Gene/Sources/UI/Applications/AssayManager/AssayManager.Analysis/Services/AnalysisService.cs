/*
 * Runs analysis of an assay by handing it to a plugin analysis service chosen by the assay
 * profile's plugin key. The two-argument Analyze first looks up the profile in the repository
 * using the assay's profile key. The three-argument overload takes the profile as given and clears
 * earlier results on the assay, its samples and their targets before running. Both resolve the
 * plugin through the plugin manager. Each lookup or plugin failure that arrives as a
 * QiagenException is logged and rethrown wrapped in a new QiagenException carrying a localized
 * message key plus a name, version and application mode.
 */
using Microsoft.Practices.Composite.Events;
using Unity;
using Ident.Analysis.Resources;
using Ident.Infrastructure;
using Ident.Infrastructure.Interfaces;
using Ident.Infrastructure.Interfaces.Plugins;
using Ident.ObjectModel.Experiments;
using Ident.ObjectModel.Profiles.Assay;
using Qiagen.ApplicationFramework.Foundation.Exceptions;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Foundation.Services;
using Qiagen.ApplicationFramework.Internationalization;

namespace Ident.Analysis.Services
{
    /// <summary>
    /// Service for analyzing experiments.
    /// </summary>
    public class AnalysisService : ServiceBase, IAnalysisService
    {
        #region fields

        private readonly IUnityContainer _container;
        private readonly IPluginManager _pluginManager;
        private readonly IAssayProfileRepository _assayProfileRepository;

        #endregion //fields

        #region constructor

        /// <summary>
        /// Initializes a new instance of <see cref="AnalysisService"/>.
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        /// <param name="logger">The logger.</param>
        /// <param name="container">The unity container.</param>
        /// <param name="pluginManager">The plugin manager.</param>
        /// <param name="assayProfileRepository">The assay profile repository.</param>
        public AnalysisService(IEventAggregator eventAggregator, IQiagenLoggerFacade logger, IUnityContainer container,
                               IPluginManager pluginManager, IAssayProfileRepository assayProfileRepository)
            : base(eventAggregator, logger)
        {
            _container = container;
            _pluginManager = pluginManager;
            _assayProfileRepository = assayProfileRepository;
        }

        #endregion //constructor

        #region methods

        /// <summary>
        /// Triggers analysis of an experiments assay.
        /// </summary>
        /// <param name="assay">The assay to be analyzed.</param>
        /// <param name="experiment">The experiment the assay belongs to.</param>
        public void Analyze(Assay assay, Experiment experiment)
        {
            // Throws the profile-missing QiagenException if the repository fails or finds nothing,
            // so no plugin is resolved in that case.
            AssayProfile assayProfile = GetAssayProfile(assay);
            
            // Resolved outside the try below, so a missing plugin surfaces with its own
            // plugin-missing message instead of being rewrapped as an analysis failure.
            IPluginAnalysisService analysisService = GetAnalysisService(assayProfile);

            try
            {
                analysisService.Analyze(assay, experiment, assayProfile);
            }
            catch (QiagenException ex)
            {
                Logger.Log(QiagenLogCategory.Error, ex);
                // The plugin's exception becomes the inner exception; only QiagenException is
                // caught, so other exception types pass through without being logged or wrapped.
                throw new QiagenException(new QiagenMessage(ErrorMessages.MessageKeys.AnalysisService_AnalysisFailed, assayProfile.PluginKey.Name, assayProfile.PluginKey.Version.ToString(), assayProfile.PluginKey.ApplicationMode.ToString()), ex);
            }
        }

        /// <summary>
        /// Triggers analysis of an experiments assay with the specified assay profile.
        /// </summary>
        /// <param name="assay">The assay to be analyzed.</param>
        /// <param name="experiment">The experiment the assay belongs to.</param>
        /// <param name="assayProfile">The assay profile to be used for analysis.</param>
        public void Analyze(Assay assay, Experiment experiment, AssayProfile assayProfile)
        {
            // The plugin is resolved before any results are cleared, so an unresolvable plugin
            // leaves the existing results of the assay untouched.
            IPluginAnalysisService analysisService = GetAnalysisService(assayProfile);

            //Reset all Analysis results
            assay.AnalysisResult = null;
            // Clears results at sample and target level as well as on the assay, so values from an
            // earlier run are not left beside the new ones.
            foreach(Sample sample in assay.Samples)
            {
                sample.AnalysisResult = null;
                foreach(Target target in sample.Targets)
                    target.AnalysisResult = null;
            }

            try
            {
                analysisService.Analyze(assay, experiment, assayProfile);
            }
            catch (QiagenException ex)
            {
                Logger.Log(QiagenLogCategory.Error, ex);
                throw new QiagenException(new QiagenMessage(ErrorMessages.MessageKeys.AnalysisService_AnalysisFailed, assayProfile.PluginKey.Name, assayProfile.PluginKey.Version.ToString(), assayProfile.PluginKey.ApplicationMode.ToString()), ex);
            }
        }

        /// <summary>
        /// Both a repository QiagenException and a null result become the profile-missing
        /// QiagenException. Its message uses the assay's own profile name, version and mode rather
        /// than the requested key.
        /// </summary>
        private AssayProfile GetAssayProfile(Assay assay)
        {
            AssayProfile assayProfile;
            try
            {
                assayProfile = _assayProfileRepository.GetByNameVersionAndMode(assay.AssayProfileKey);
            }
            catch (QiagenException ex)
            {
                Logger.Log(QiagenLogCategory.Error, ex);
                throw new QiagenException(new QiagenMessage(ErrorMessages.MessageKeys.AnalysisService_AssayProfileMissing, assay.ProfileName, assay.ProfileVersion.ToString(), assay.ApplicationMode.ToString()), ex);
            }

            // Unlike the repository failure above, a null result is thrown without logging and
            // without an inner exception.
            if (null == assayProfile)
            {
                throw new QiagenException(new QiagenMessage(ErrorMessages.MessageKeys.AnalysisService_AssayProfileMissing, assay.ProfileName, assay.ProfileVersion.ToString(), assay.ApplicationMode.ToString()));
            }
            return assayProfile;
        }

        /// <summary>
        /// Looks up the plugin registered under the profile's plugin key. Only a QiagenException
        /// from the plugin manager is turned into the plugin-missing message built from that key's
        /// name, version and mode.
        /// </summary>
        private IPluginAnalysisService GetAnalysisService(AssayProfile assayProfile)
        {
            try
            {
                return _pluginManager.Resolve<IPluginAnalysisService>(assayProfile.PluginKey);
            }
            catch (QiagenException ex)
            {
                Logger.Log(QiagenLogCategory.Error, ex);
                throw new QiagenException(new QiagenMessage(ErrorMessages.MessageKeys.AnalysisService_PluginAnalysisServiceMissing, assayProfile.PluginKey.Name, assayProfile.PluginKey.Version.ToString(), assayProfile.PluginKey.ApplicationMode.ToString()), ex);
            }
        }
        #endregion //methods
    }
}
