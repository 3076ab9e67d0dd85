using Ident.ObjectModel.Profiles.Assay;

namespace Ident.Infrastructure.Interfaces
{
    /// <summary>
    /// Repository of the stored assay profiles.
    /// </summary>
    public interface IAssayProfileRepository
    {
        /// <summary>
        /// Gets the assay profile of the key, or null if none is stored; may throw a QiagenException.
        /// </summary>
        AssayProfile GetByNameVersionAndMode(AssayProfileKey assayProfileKey);
    }
}
