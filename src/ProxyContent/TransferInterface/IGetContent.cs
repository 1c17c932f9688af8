using System;

namespace ProxyContent.TransferInterface
{
    /// <summary>
    /// One connection to a vault server. Disposing it releases the session, so any signed-in state
    /// ends with Dispose.
    /// </summary>
    public interface IGetContent : IDisposable
    {
        // Login
        // SignIn can be called more than once, to login different Vault
        void SignIn(
            string userName,
            string userPassword,
            string knowledgeVault,
            string remoteHost
            );

        // SignIn can be called more than once, to login different Vault
        // will clear any existing sign-in tokens, log back on as Guest
        void AnoymousSignIn(
            string remoteHost);

        // SignIn can be called more than once, to login different Vault
        // will clear any existing sign-in tokens
        void WASignIn(
            string knowledgeVault,
            string remoteHost);

        // returns the name of current partition
        string GetCurPartition();

        // Use GetLibrariesByCurPartition when the Vault is not the central hub.
        KnowledgeLibrary.KnowledgeLibrary[] GetAllLibraries();

        // returns array of Design Library information
        KnowledgeLibrary.KnowledgeLibrary[] GetLibrariesByCurPartition();

        // returns the basic information about the library
        Content.LibraryInfo GetLibraryInfo(
            string libName);


        // get TOC information
        Content.TableOfContents GetTOC(
                    string libName,
                    string lang);

        // return array of category domains
        Content.Domain[] GetCategoryDomains(
            string libName);

        // return array of categories
        Content.Category[] GetCategories(
            string libName,
            string domainName,
            string lang);

        // Returns all of the family aspects
        Content.FamilyAspect[] GetAllFamilyAspects(
            string libName,
            Guid familyId,
            out byte[][] aspectData);

        // Returns FamilyId and RevisionId for latest revision of a library family, given its moniker.
        Content.Family GetFamilyByGuid(
            string libName,
            Guid familyId);

        // Returns information about a specific family aspect, and aspect data for the family aspect
        Content.FamilyAspect GetFamilyAspect(
            string libName,
            Guid familyId,
            string aspectName,
            string index,
            out byte[] aspectData);

        /// <summary>
        /// Checked before reading content, so that legacy libraries can be handled differently.
        /// </summary>
        bool IsUnmigratedLegacyLibrary(
            string libName);
    }
}
