/*
 * Defines an ORM-mapped test entity for the audit_testing_entity table, with a string key, a name
 * and an age, that offers delete and edit actions and takes part in auditing with a default
 * description.
 */
using JaltaTec.UnitTests.Common.Data;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.AuditService;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using System.Collections.Generic;
using System.Linq;

namespace JaltaTec.UnitTests.Tests.Services
{
    [ORMEntity("audit_testing_entity")]
    public class AuditTestingEntity : AbstractFolderEntity, IAuditEntity
    {
        [ORMPrimaryKeyField]
        string id;

        [ORMField]
        string name;

        [ORMField]
        int age;

        public string Id { get => id; set => id = value; }
        public string Name { get => name; set => name = value; }

        public int Age { get => age; set => age = value; }

        public DataPair[] OrigionalData { get; set; }

        /// <summary>
        /// Ignores the user context and the requested types, so every call returns the same two
        /// actions, delete then edit.
        /// </summary>
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            return new List<BaseActionType>()
            {
                new DeleteEntityAction(typeof(AuditTestingEntity), "Delete Entity", "For deleting entity"),
                new EditEntityAction(typeof(AuditTestingEntity), "Edit Entity", "For editing entity")
            }.ToArray();
        }

        /// <summary>
        /// Returns true for every change type, so each change is recorded, with the notes filled by
        /// the helper's default description for this entity.
        /// </summary>
        public bool AuditRecord(AuditService.ChangeType type, out string notes)
        {
            notes = AuditEntityHelper.GetDefaultAuditDescription(this, type);
            return true;
        }
    }
}
