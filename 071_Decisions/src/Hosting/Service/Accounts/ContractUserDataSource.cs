/*
 * Offers contract users as a writable report source limited to one folder, with each result row
 * linked back to its ContractUser through the ID column.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Report;

namespace Decisions.Hosting.Service.Accounts;

[Writable]
[AutoRegisterReportElement("Contract Users", "Hosting")]
public class ContractUserDataSource : ObjectCustomDataSource<ContractUser>, IReportFilterActionProvider, IReportFilter, IFolderAwareFilter
{
	public override object[] GetObjectsForReport()
	{
		return ContractUser.GetByFolder(FolderId);
	}

	public override bool FlattenRelatedObjects => false;

	public EntityReportAction[] GetEntities(System.Data.DataRow data)
	{
		// If the ID value is not a string, the as-cast yields a null entity id.
		return new[] { new EntityReportAction(typeof(ContractUser), data["ID"] as string) };
	}

	public string[] GetKeyFields()
	{
		return new[] { "ID" };
	}
		
	[PropertyHidden]
	public string? FolderId { get; set; }
}
