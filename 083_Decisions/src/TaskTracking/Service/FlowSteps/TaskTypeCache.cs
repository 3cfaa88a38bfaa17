/*
 * Builds, on first use, a map from each task type to the installed service whose implementing type
 * implements ITaskService of that type. It finds them by scanning every installed service's
 * interfaces. Lookups build the map if it is missing, and RefreshCache clears it so the next
 * lookup rescans. Instances are then resolved through the service's contract name.
 */
using System;
using System.Collections.Generic;
using TorveNor.ServiceLayer.Services.ServiceManagement;
using TorveNor.Utilities;
using TorveNor.Utilities.Data;

namespace Decisions.TaskTracking.Service.FlowSteps
{
	internal static class TaskTypeCache
	{
		/// <summary>
		/// Null means not yet built.
		/// </summary>
		private static DictionaryCache<Type, InstalledService> cachedTypes = null;

		private static void CheckCachedTypes()
		{
			if (cachedTypes != null)
				return;

			IServiceFetcher fetcher = ServicesHolder.GetService<IServiceFetcher>();
			InstalledService[] services = fetcher?.GetAllServices();
			Type searchType = typeof(ITaskService<>);
			DictionaryCache<Type, InstalledService> foundTaskDefinitions = new DictionaryCache<Type, InstalledService>();
			// A missing fetcher or a null service list gives an empty map, which still counts as
			// built and is not rescanned.
			foreach (InstalledService service in services ?? new InstalledService[] { })
			{
				Type definingType = TypeUtilities.FindTypeByFullName(service.InstanceTypeName, true);
				if (definingType == null)
					continue;

				foreach (Type @interface in definingType.GetInterfaces() ?? new Type[] { })
				{
					if (!@interface.IsGenericType)
						continue;

					// For example, a type implementing ITaskService<Foo> adds the key Foo.
					if (searchType == @interface.GetGenericTypeDefinition())
					{
						foundTaskDefinitions.Add(@interface.GetGenericArguments()[0], service);
					}
				}
			}
			cachedTypes = foundTaskDefinitions;
		}

		internal static IEnumerable<Type> GetTaskTypes()
		{
			CheckCachedTypes();
			return cachedTypes.Keys;
		}

		internal static void RefreshCache()
		{
			cachedTypes = null;
		}

		internal static object GetTaskServiceInstance(Type taskType)
		{
			CheckCachedTypes();
			// Task types with no registered service return null rather than throwing.
			if (!cachedTypes.ContainsKey(taskType)) return null;

			InstalledService service = cachedTypes[taskType];
			return ServicesHolder.GetService(TypeUtilities.FindTypeByFullName(service.ContractName, true));
		}
	}
}
