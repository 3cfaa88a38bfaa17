/*
 * Minimal test entity stored by the ORM, with a string primary key mapped to column
 * simple_entity_id and a name field, both exposed by plain properties. It offers no actions, since
 * GetActions returns an empty array for any user context and action types.
 */
using System;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Tests.Data.ORM.ORMTests
{
    [ORMEntity]
    public class SimpleArchiveEntity : AbstractEntity
    {
        [ORMPrimaryKeyField("simple_entity_id")]
        private String id;

        [ORMField]
        private String name;

        public String Id
        {
            get { return id; }
            set { id = value; }
        }

        public String Name
        {
            get { return name; }
            set { name = value; }
        }

        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            return new BaseActionType[0];
        }
    }
}
