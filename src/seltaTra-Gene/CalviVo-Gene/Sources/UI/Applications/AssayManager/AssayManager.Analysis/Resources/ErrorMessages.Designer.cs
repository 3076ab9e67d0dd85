namespace Ident.Analysis.Resources
{
    using Qiagen.ApplicationFramework.Internationalization;
    
    /// <summary>
    ///    A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ErrorMessages
    {
        
        private static global::System.Resources.ResourceManager _resourceManager;
        
        private static object _internalSyncObject;
        
        private static global::System.Globalization.CultureInfo _resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public ErrorMessages()
        {
        }

        /// <summary>
        /// Object used to synchronize access to the <see cref="ErrorMessages.ResourceManager"/>.
        /// </summary>
        public static object InternalSyncObject
        {
            get
            {
                if ((_internalSyncObject == null))
                {
                    _ = global::System.Threading.Interlocked.CompareExchange(ref _internalSyncObject, new object(), null);
                }
                return _internalSyncObject;
            }
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((_resourceManager == null))
                {
                    System.Threading.Monitor.Enter(InternalSyncObject);
                    try
                    {
                        if ((_resourceManager == null))
                        {
                            var resourceManager = new global::System.Resources.ResourceManager("Ident.Analysis.Resources.ErrorMessages", typeof(ErrorMessages).Assembly);
                            _ = global::System.Threading.Interlocked.Exchange(ref _resourceManager, resourceManager);
                        }
                    }
                    finally
                    {
                        System.Threading.Monitor.Exit(InternalSyncObject);
                    }
                }
                return _resourceManager;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return _resourceCulture;
            }
            set
            {
                _resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized format message for a failed analysis.
        /// </summary>
        public static string AnalysisService_AnalysisFailed
        {
            get
            {
                return ResourceManager.GetString(ErrorMessages.ResourceNames.AnalysisService_AnalysisFailed, _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized format message for a missing assay profile.
        /// </summary>
        public static string AnalysisService_AssayProfileMissing
        {
            get
            {
                return ResourceManager.GetString(ErrorMessages.ResourceNames.AnalysisService_AssayProfileMissing, _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized format message for a missing plugin analysis service.
        /// </summary>
        public static string AnalysisService_PluginAnalysisServiceMissing
        {
            get
            {
                return ResourceManager.GetString(ErrorMessages.ResourceNames.AnalysisService_PluginAnalysisServiceMissing, _resourceCulture);
            }
        }
        
        /// <summary>
        /// Contains strong typed string resource names.
        /// </summary>
        public class ResourceNames
        {
            public const string AnalysisService_AnalysisFailed = "AnalysisService_AnalysisFailed";
            public const string AnalysisService_AssayProfileMissing = "AnalysisService_AssayProfileMissing";
            public const string AnalysisService_PluginAnalysisServiceMissing = "AnalysisService_PluginAnalysisServiceMissing";
        }
        
        public class MessageKeys
        {
            
            private static MessageKey _AnalysisService_AnalysisFailed;
            public static MessageKey AnalysisService_AnalysisFailed
            {
                get
                {
                    return _AnalysisService_AnalysisFailed;
                }
            }
            
            private static MessageKey _AnalysisService_AssayProfileMissing;
            public static MessageKey AnalysisService_AssayProfileMissing
            {
                get
                {
                    return _AnalysisService_AssayProfileMissing;
                }
            }
            
            private static MessageKey _AnalysisService_PluginAnalysisServiceMissing;
            public static MessageKey AnalysisService_PluginAnalysisServiceMissing
            {
                get
                {
                    return _AnalysisService_PluginAnalysisServiceMissing;
                }
            }
            
            static MessageKeys()
            {
                _AnalysisService_AnalysisFailed = new MessageKey(ErrorMessages.ResourceManager, ErrorMessages.ResourceNames.AnalysisService_AnalysisFailed, 70000);
                _AnalysisService_AssayProfileMissing = new MessageKey(ErrorMessages.ResourceManager, ErrorMessages.ResourceNames.AnalysisService_AssayProfileMissing, 70001);
                _AnalysisService_PluginAnalysisServiceMissing = new MessageKey(ErrorMessages.ResourceManager, ErrorMessages.ResourceNames.AnalysisService_PluginAnalysisServiceMissing, 70002);
            }
        }
    }
}
