// Stand-in helper of the platform's accounts (TorveNor.ServiceLayer.Services.Accounts): removes module rights.
using System;
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Entities;

namespace TorveNor.ServiceLayer.Services.Accounts
{
    internal static class ModuleRights
    {
        /// <summary>Deletes the rights of the named type (full name) that the account or group holds.</summary>
        internal static void Remove(string holderId, bool isGroup, string rightsTypeName)
        {
            Type type = TorveNor.ServiceLayer.Services.Folder.Folder.FindType(rightsTypeName) ?? typeof(AbstractModuleRights);
            if (!typeof(AbstractModuleRights).IsAssignableFrom(type))
                return;
            DynamicORM orm = new DynamicORM();
            foreach (IORMEntity rights in orm.Fetch(type, new FieldWhereCondition("holder_id", QueryMatchType.Equals, holderId), new FieldWhereCondition("is_group", QueryMatchType.Equals, isGroup)))
            {
                if (rightsTypeName == null || rights.GetType().FullName == rightsTypeName)
                    orm.Delete(rights);
            }
        }
    }
}
