/*
 * Minimal ORM entity with a string key and two bool columns that implements IDoNotIndexEntity and
 * exposes no actions.
 */
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Tests.Data.ORM.ORMTests
{
    [ORMEntity]
    public class SimpleDoNotIndexEntity : TorveNor.ServiceLayer.AbstractEntity, IDoNotIndexEntity
    {
        [ORMPrimaryKeyField]
        string id;
        public string Id { get { return id; } set { id = value; } }

        /// <summary>
        /// Returns an empty array for any context and any requested types, so this entity offers no
        /// actions.
        /// </summary>
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            return new BaseActionType[0];
        }

        [ORMField]
        bool doNotIndexContent;
        public bool DoNotIndexContent { get { return doNotIndexContent; } set { doNotIndexContent = value; } }

        [ORMField]
        bool neverExport;
        public bool NeverExport { get { return neverExport; } set { neverExport = value; } }
    }
}
