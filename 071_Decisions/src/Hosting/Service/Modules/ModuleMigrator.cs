using Decisions.ApplicationStore.Service.AppStore;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Decisions.Hosting.Service.Modules
{
	/// <summary>
	/// Moves add-on modules from a single-tenant database into the hosted tenant's contract,
	/// leaving out core modules that every tenant already has.
	/// </summary>
	public class ModuleMigrator : AbstractMigrator
	{
		private const string MIGRATION_LOG_NAME = "Module Migrator";

		/// <summary>
		/// Matched exactly and case-sensitively, so a differently cased name would still be
		/// migrated.
		/// </summary>
		private static readonly string[] NotMigratableModules = new string[]
		{
			"JaltaTec",
			"Decisions.Hosting",
			"Decisions.Local"
		};

		public ModuleMigrator(TorveNor.ServiceLayer.Services.ServerManagement.InstanceData instanceData) : base(instanceData)
		{
		}

		public override void Immigrate()
		{
			try
			{
				string[] modulesFromSingleDecisionsDatabase = GetModulesFromSingleDecisionsDatabase();
				if (ArrayUtilities.IsEmpty(modulesFromSingleDecisionsDatabase))
				{
					_instanceData.AddComment(MIGRATION_LOG_NAME, "No modules to migrate");
					return;
				}
				log.LogInfo("Migrating modules '{0}'", string.Join(", ", modulesFromSingleDecisionsDatabase));

				// This check always passes here, since the empty case has already returned.
				if (!ArrayUtilities.IsEmpty(modulesFromSingleDecisionsDatabase))
					ContractApplicationService.Instance.SetContractApplications(UserContextHolder.GetCurrent(), _instanceData.GetContractFolderId(), modulesFromSingleDecisionsDatabase);

				_instanceData.AddComment(MIGRATION_LOG_NAME, "Migrated modules: " + string.Join(", ", modulesFromSingleDecisionsDatabase));
			}
			catch (Exception e)
			{
				log.LogError(this, e, "Error migrating modules");
				// Rethrowing after logging makes any failure stop the migration instead of leaving
				// a tenant with a partial contract.
				throw new Exception("Error migrating modules", e);
			}
		}

		private string[] GetModulesFromSingleDecisionsDatabase()
		{
			string dbConString = _instanceData.GetDatabaseConnectionString();
			// Only modules not marked deleted are read.
			var modulesQuery = DatabaseDriversHelper.ExecuteWithResults(DataBaseTypeEnum.SQLSERVER, dbConString, "select module_name from module_installation where deleted = '0'");
			List<string> moduleNames = new List<string>();
			foreach (RowInfo rowInfo in modulesQuery.Rows)
			{
				foreach (var cell in rowInfo.Data)
				{
					if (cell.Name == "module_name")
					{
						// A null or non-string value passes the filter and is added as null.
						if (CanBeHostingModule(cell.OutputValue as string))
							moduleNames.Add(cell.OutputValue as string);
					}
				}
			}
			return moduleNames.ToArray();
		}

		private static bool CanBeHostingModule(string moduleName)
			=> !NotMigratableModules.Contains(moduleName);
	}
}
