/*
 * Builds the check-in row for one exported object by comparing its export details with the local
 * repository record and the server item. Create copies the export fields, then looks up
 * EntityRepositoryData by entity id. With no record the object is marked new. Otherwise it records
 * local state, revision and version and asks the repository service about the server item. A
 * modification time more than five seconds after the local record's date marks the object
 * modified. CheckinStatus is never set here.
 */
using System;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer;

namespace Decisions.Repository.Service
{
    [DataContract]
    public class CheckinObjectInfo
    {
        [DataMember]
        public string EntityID { get; set; }
        [DataMember]
        public string EntityName { get; set; }
        [DataMember]
        public string IncludedByEntityID { get; set; }
        [DataMember]
        public string IncludedByEntityName { get; set; }
        [DataMember]
        public string ModifiedBy { get; set; }
        [DataMember]
        public DateTime? ModifiedOn { get; set; }
        [DataMember]
        public string ModuleName { get; set; }
        [DataMember]
        public string ShortTypeName { get; set; }
        [DataMember]
        public string TypeName { get; set; }
        [DataMember]
        public string LocalRevision { get; set; }
        [DataMember]
        public string LocalState { get; set; }
        [DataMember]
        public string ServerState { get; set; }
        [DataMember]
        public string Version { get; set; }
        [DataMember]
        public string ServerRevision { get; set; }
        [DataMember]
        public bool IsModified { get; set; }
        [DataMember]
        public bool IsNew { get; set; }
        [DataMember]
        public string ModifiedStatus { get; set; }
        [DataMember]
        public string CheckinStatus { get; set; }

        /// <summary>
        /// ModifiedOn must have a value whenever the entity has local data and a matching server
        /// item, because .Value is read on that path.
        /// </summary>
        public static CheckinObjectInfo Create(ExportObjectInfo o)
        {
            CheckinObjectInfo info = new CheckinObjectInfo()
            {
                EntityID = o.EntityID,
                EntityName = o.EntityName,
                IncludedByEntityID = o.IncludedByEntityID,
                IncludedByEntityName = o.IncludedByEntityName,
                ModifiedBy = o.ModifiedBy,
                ModifiedOn = o.ModifiedOn,
                ModuleName = o.ModuleName,
                ShortTypeName = o.ShortTypeName,
                TypeName = o.TypeName
            };

            EntityRepositoryData data = EntityRepositoryData.GetById(info.EntityID);
            // No local record means the entity was never stored, so it is new. Local and server
            // fields stay null and IsModified stays false.
            if (data == null)
            {
                info.IsNew = true;
                info.ModifiedStatus = "Is New";
            }
            else
            {
                info.LocalState = data.State;
                info.LocalRevision = data.Revision.ToString();
                info.Version = data.Version;

                // Uses the ambient current user context, not one passed by the caller.
                RepositoryItemReturn repoInfo = RepositoryService.Instance.GetRepositoryItemInfoByRepositoryItemId(UserContextHolder.GetCurrent(), data.RepositoryItemId);
                if (repoInfo != null)
                {
                    // The export's module name is replaced by the server's full repository path.
                    info.ModuleName = repoInfo.RepositoryFullPath;
                    info.ServerState = repoInfo.State;
                    info.ServerRevision = repoInfo.Revision.ToString();

                    // Trace: exported 10:00:07, local record 10:00:00, 7 seconds, so the status is
                    // "Yes". A gap of 3 seconds, or any negative gap, gives "No". The tolerance
                    // absorbs small timestamp drift.
                    TimeSpan ts = info.ModifiedOn.Value - data.ModifiedDate;
                    if (ts.TotalSeconds > 5)
                    {
                        info.IsModified = true;
                        info.ModifiedStatus = "Yes";
                    }
                    else
                    {
                        info.ModifiedStatus = "No";
                    }
                }
                else
                {
                    // A local record without a server item counts as modified, and ServerState and
                    // ServerRevision stay null.
                    info.IsModified = true;
                    info.ModifiedStatus = "Yes";
                }
            }

            return info;
        }
    }
}
