using System;

namespace ProxyContent.TransferInterface
{
    /// <summary>
    /// Write access to a destination vault. It extends IGetContent, so one object both signs in and
    /// reads.
    /// </summary>
    public interface ISetContent : IGetContent
    {
        // This doesn't actually create any library in Vault; it's a check to see if the signed in 
        // user has permissions to create new libraries.
        bool IsCCAdmin();

        /// <summary>
        /// The guid is passed in so a copied library can keep the same identity it had on the
        /// source vault.
        /// </summary>
        void CreateLibrary(string libName, Guid guid);

        // Updates the library information
        void UpdateLibraryInfo(
                    string libName,
                    Content.LibraryInfo info);

        /// <summary>
        /// Deleting removes the whole library by name. It is not a way to remove one category or
        /// family.
        /// </summary>
        void DeleteLibrary(
                string libName);

        void AddCategoryDomain(
                string libName,
                Content.Domain domain);

        /// <summary>
        /// Categories are added under domainName, so the domain must already exist through
        /// AddCategoryDomain.
        /// </summary>
        void AddCategories(
                string libName,
                Content.Category[] categories,
                string domainName);

        /// <summary>
        /// aspects and aspectBlobs are parallel arrays: aspectBlobs[i] holds the data for
        /// aspects[i], in the shape returned by GetAllFamilyAspects.
        /// </summary>
        void AddFamily(string libName,
                    string lang,
                    Guid FamilyId,
                    Guid srcLibraryId,
                    Guid srcFamilyId,
                    Guid srcRevisionId,
                    bool srcActive,
                    Content.FamilyAspect[] aspects,
                    byte[][] aspectBlobs);
            
        /// <summary>
        /// srcLibraryId is a long here, unlike the Guid taken by AddFamily, so the caller must pass
        /// the numeric library Id.
        /// </summary>
        void UpdateDerivedFamilyLink(
                    string libName,
                    Guid FamilyId,
                    long srcLibraryId,
                    Guid srcRevisionId,
                    bool active);

    }
}
