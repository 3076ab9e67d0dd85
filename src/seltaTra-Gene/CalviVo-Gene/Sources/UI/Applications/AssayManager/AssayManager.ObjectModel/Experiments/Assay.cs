using System;
using System.Collections.Generic;
using Ident.ObjectModel.Profiles.Assay;

namespace Ident.ObjectModel.Experiments
{
    /// <summary>
    /// An assay of an experiment, run with an assay profile.
    /// </summary>
    public class Assay
    {
        public string ProfileName { get; set; }

        public Version ProfileVersion { get; set; }

        public ApplicationMode ApplicationMode { get; set; }

        /// <summary>
        /// The key of the assay profile, made from the profile name, version and mode.
        /// </summary>
        public AssayProfileKey AssayProfileKey
        {
            // Built anew on every get from the three properties above; as a record it equals any
            // key with the same values.
            get { return new AssayProfileKey(ProfileName, ProfileVersion, ApplicationMode); }
        }

        /// <summary>
        /// Get-only and never null; samples are added to this list.
        /// </summary>
        public IList<Sample> Samples { get; } = new List<Sample>();

        public string AnalysisResult { get; set; }
    }
}
