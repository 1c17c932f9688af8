/*
 * Plain serializable data holders with public fields and no behavior, carried through the content
 * read and write interfaces. One group forms a table of contents: TableOfContents holds arrays of
 * libraries, families and categories, and categories nest through their own arrays and point at
 * families by Guid. A second group describes categories, domains and library details in another
 * shape. All array fields but one start null, so code walking these trees must check for null.
 */
using System;

namespace ProxyContent.Content
{
    /// <summary>
    /// Guid fields left unset hold Guid.Empty, which looks the same as an explicit empty id.
    /// </summary>
    [Serializable]
    public class Family
    {
        public Guid FamilyId;
        public Guid RevisionId;
    }

    [Serializable]
    public class FamilyAspect
    {
        /// <summary>
        /// Index is text, not a number, and none of these strings is checked here.
        /// </summary>
        public string AspectName;
        public string Format;
        public string Index;
    }

    // Generated TOC services

    [Serializable]
    public class TOCCategoryParameter
    {
        /// <summary>
        /// Children of the same type make a tree of any depth, so walking it needs recursion or a
        /// stack and a null check at each level.
        /// </summary>
        public TOCCategoryParameter[] SubParameters;
        public Guid InternalName;
        public string DisplayName;
        public bool DefinitionOnly;
        /// <summary>
        /// Each XxxSpecified flag tells whether the field before it was actually given; when false,
        /// the paired value is only the type's default, so read the flag before trusting the value.
        /// </summary>
        public bool DefinitionOnlySpecified;
        public bool Optional;
        public bool OptionalSpecified;
        /// <summary>
        /// IndexedSearch has no Specified partner, so it always carries a value and cannot mark
        /// itself absent.
        /// </summary>
        public bool IndexedSearch;
        public bool ValueLocalized;
        public bool ValueLocalizedSpecified;
        public string ValueType;
        public string Mnemonic;
        public string UnitType;
        public Guid UsesDefinition;
        public bool UsesDefinitionSpecified;
        public string AppliesToMember;
        public bool Repeatable;
        public bool RepeatableSpecified;
    }

    [Serializable]
    public class TOCFamilyRef
    {
        /// <summary>
        /// Holds just a Guid, so a category records its families without copying TOCFamily objects.
        /// </summary>
        public Guid InternalName;
    }

    [Serializable]
    public class TOCCategory
    {
        public TOCCategory[] SubCategories;
        public TOCFamilyRef[] Families;
        public TOCCategoryParameter[] Parameters;
        public Guid InternalName;
        public Guid RevisionId;
        public Guid Library;
        public string DisplayName;
        public bool Hidden;
        public bool HiddenSpecified;
        /// <summary>
        /// Times are kept as strings here and in TOCFamily.LastModifiedTime; any parsing or format
        /// checking is up to the reader.
        /// </summary>
        public string VersionTime;
        public string Mnemonic;
        public string SpecialAuthoring;
    }

    [Serializable]
    public class TOCFamily
    {
        public Guid InternalName;
        public Guid RevisionId;
        public string LastModifiedTime;
        public Guid Library;
        public string DisplayName;
        public string Description;
        public string Manufacturer;
        public string StandardsOrg;
        /// <summary>
        /// The FromSource/SourceRevisionId/SourceMoniker/SourceActive fields describe a family derived
        /// from another library; each one counts only when its Specified flag is set.
        /// </summary>
        public Guid FromSource;
        public bool FromSourceSpecified;
        public Guid SourceRevisionId;
        public bool SourceRevisionIdSpecified;
        public Guid SourceMoniker;
        public bool SourceMonikerSpecified;
        public bool SourceActive;
        public bool SourceActiveSpecified;
        public int HealthStatus;
        public bool HealthStatusSpecified;
    }

    [Serializable]
    public class TOCLibrary
    {
        public Guid InternalName;
        public Guid RevisionId;
        public string DisplayName;
    }

    [Serializable]
    public class TableOfContents
    {
        public TOCLibrary[] Libraries;
        public TOCFamily[] Families;
        public TOCCategory[] Categories;
        public string lang;
    }

    // End of content manager TOC services



    // Manual classes for V6 GetCategories
    [Serializable]
    public class CategoryParameter
    {
        /// <summary>
        /// Per-language lang/text pairs sit beside the single DisplayName1 string and
        /// DisplayNameId; nothing here keeps them consistent.
        /// </summary>
        public Value[] DisplayName;
        public CategoryAttribute[] Attributes;
        /// <summary>
        /// Nested parameters of the same type, so these also form a tree.
        /// </summary>
        public CategoryParameter[] CategoryParameter1;
        public Guid InternalName;
        public string DisplayNameId;
        public string DisplayName1;
        public string UnitType;
        public bool isDefOnly;
        public bool isLocalizable;
        public bool isModifier;
        public bool isOptional;
        public bool NoIndex;
        public Guid BaseParamName;
    }

    [Serializable]
    public class Value
    {
        public string lang;
        public string Value1;
    }

    [Serializable]
    public class CategoryAttribute
    {
        public string Name;
        public string Value;
    }

    [Serializable]
    public class Category
    {
        public Value[] DisplayName;
        public CategoryAttribute[] Attributes;
        public CategoryParameter[] CategoryParameter;
        public string Icon;
        public Category[] Subcategories;
        public long Id;
        public string DomainName;
        public Guid InternalName;
        public bool IsDomain;
        public string DisplayNameId;
        public string DisplayName1;
        public Guid Revision;
        /// <summary>
        /// DateTime is a value type defaulting to DateTime.MinValue, so LastModDateSpecified is
        /// what tells a missing date from a real one.
        /// </summary>
        public DateTime LastModDate;
        public bool LastModDateSpecified;
    }

    [Serializable]
    public class Domain
    {
        public long Id;
        public string Name;
        public bool IsVisible;
        public Guid Version;
    }

    [Serializable]
    public class LibraryInfo
    {
        public string DefaultLanguage;
        public string DisplayVersion;
        public string DisplayName;
        public string Icon;
        public Guid LibraryId;
        public string LibraryName;
        /// <summary>
        /// The only field in this file with an initializer, so a new LibraryInfo can enumerate
        /// Attributes at once while every other array field starts null.
        /// </summary>
        public CategoryAttribute[] Attributes = new CategoryAttribute[0];
        public bool ReadOnly;
        public Guid RevisionId;
        public string PartitionId;
        public string EffectivePartitionId;
    }
}
