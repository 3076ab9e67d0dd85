namespace Ident.Analysis.Resources
{
    using Qiagen.ApplicationFramework.Internationalization;
    
    /// <summary>
    ///    A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.6.0.0")]
    public class Labels
    {
        
        private static global::System.Resources.ResourceManager _resourceManager;
        
        private static object _internalSyncObject;
        
        private static global::System.Globalization.CultureInfo _resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public Labels()
        {
        }

        /// <summary>
        /// Object used to synchronize access to the <see cref="Labels.ResourceManager"/>.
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
                            var resourceManager = new global::System.Resources.ResourceManager("Ident.Analysis.Resources.Labels", typeof(Labels).Assembly);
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
        ///   Looks up the localized analysis result label.
        /// </summary>
        public static string AnalysisResult_Lbl
        {
            get
            {
                return ResourceManager.GetString(Labels.ResourceNames.AnalysisResult_Lbl, _resourceCulture);
            }
        }
        
        /// <summary>
        /// Contains strong typed string resource names.
        /// </summary>
        public class ResourceNames
        {
            public const string AnalysisResult_Lbl = "AnalysisResult_Lbl";
        }
        
        public class MessageKeys
        {
            
            private static MessageKey _AnalysisResult_Lbl;
            public static MessageKey AnalysisResult_Lbl
            {
                get
                {
                    return _AnalysisResult_Lbl;
                }
            }
            
            static MessageKeys()
            {
                _AnalysisResult_Lbl = new MessageKey(Labels.ResourceManager, Labels.ResourceNames.AnalysisResult_Lbl, 50000);
            }
        }
    }
}
