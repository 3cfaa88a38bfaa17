// Stand-in for the platform's type TorveNor.ServiceLayer.EntityServiceHelper.
using System;
using System.Reflection;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer
{
    /// <summary>Fetches an entity from the platform service that keeps it, or tells that there is none.</summary>
    public static class EntityServiceHelper
    {
        public static Folder GetByID(FolderService service, AbstractUserContext userContext, string id, bool throwIfNotFound)
        {
            return Found(service.GetByID(userContext, id), typeof(Folder), id, throwIfNotFound);
        }

        public static ElementRegistration GetByID(ConfigurationStorageService service, AbstractUserContext userContext, string id, bool throwIfNotFound)
        {
            return Found(service.GetByID(userContext, id), typeof(ElementRegistration), id, throwIfNotFound);
        }

        /// <summary>The entity from the service's GetByID(user context, id), as a T.</summary>
        public static T GetByID<T>(object service, AbstractUserContext userContext, string id, bool throwIfNotFound) where T : class
        {
            MethodInfo getById = service.GetType().GetMethod("GetByID", new[] { typeof(AbstractUserContext), typeof(string) });
            if (getById == null)
                throw new ArgumentException(service.GetType().FullName + " gives no entities by id", "service");
            return Found(getById.Invoke(service, new object[] { userContext, id }) as T, typeof(T), id, throwIfNotFound);
        }

        private static T Found<T>(T entity, Type type, string id, bool throwIfNotFound) where T : class
        {
            if (entity == null && throwIfNotFound)
                throw new InvalidOperationException(string.Format("There is no {0} with id '{1}'.", type.Name, id));
            return entity;
        }
    }
}
