/*
 * Holds form input for linking an account to a contract folder and assigning it to instances
 * there. The folder id given at construction sets both the instances the form offers and the
 * folder that Create records the account reference under.
 */
using System.Linq;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace Decisions.Hosting.Service.Accounts;

[ValidationRules]
public class HostingAccountReferenceData
{
	private string[]? assignToInstances;
	private string? contractFolderId;

    [SelectAccountEditor("ACCOUNTS FOLDER", new[] { "TorveNor.ServiceLayer.Services.SearchFilters.SystemAccountFilter" })]
    [RequiredProperty("Account is required field")]
    [PropertyClassification(0, "Account", "Settings")]
    public string? AccountId { get; set; }

    [PropertyHidden]
    public bool ShowAssignToInstances => AllInstances.IsNotEmpty();
	
    [StringList(nameof(AllInstances))]
    [PropertyClassification(new[] { "Settings" }, "Assign To Instances", 0)]
    [PropertyHiddenByValue(nameof(ShowAssignToInstances), true, false)]
    public string[]? AssignToInstances { get => assignToInstances; set => assignToInstances = value; }

	[PropertyClassification(new[] { "Settings" }, "Is Administrator", 1)]
	[PropertyHiddenByValue(nameof(ShowAssignToInstances), true, false)]
    public bool IsInstanceAdmin { get; set; }
    

    /// <summary>
    /// Instance names for the current user are fetched on first read, sorted, and kept in
    /// allInstances for later reads.
    /// </summary>
    [PropertyHidden]
    public string[] AllInstances => allInstances ??= InstanceService.Instance.GetInstancesInFolder(UserContextHolder.GetCurrent(), contractFolderId)
            .Select(id => id.InstanceName)
            .OrderBy(i => i)
            .ToArray();
    private string[]? allInstances;

    public HostingAccountReferenceData(string? contractFolderId)
    {
        this.contractFolderId = contractFolderId;
    }

    /// <summary>
    /// The folder reference is added before the instance assignment, and both ids are passed
    /// unchecked.
    /// </summary>
    internal void Create()
    {
        InstanceUtility.AddHostingAccountReference(AccountId!, contractFolderId!);
        InstanceUtility.AssignAccountToInstances(AccountId!, AssignToInstances, IsInstanceAdmin);
    }
}
