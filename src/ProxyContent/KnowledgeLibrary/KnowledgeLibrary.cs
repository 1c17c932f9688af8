/*
 * Serializable record of one knowledge library: numeric id, name, Guid, creation details and
 * partition.
 */
using System;

namespace ProxyContent.KnowledgeLibrary
{
    [Serializable]
    public class KnowledgeLibrary
    {
        public long Id;
        public string Name;
        public Guid LibraryGuid;
        public DateTime CreateDate;
        public long CreateUserId;
        public string PartitionId;
    }
}
