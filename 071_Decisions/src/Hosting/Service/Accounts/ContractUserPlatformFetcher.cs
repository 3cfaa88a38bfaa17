/*
 * Builds a ContractUser for an entity id once Initialize has registered this fetcher for that type
 * with the shared PlatformEntityFetcher.
 */
using System;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ServerManagement;

namespace Decisions.Hosting.Service.Accounts;

public class ContractUserPlatformFetcher : IPlatformEntityFetcher, IInitializable
{
	public IPlatformEntity? GetPlatformEntity(string id, Type type)
	{
		// An Account with the id wins over a HostingAccountReference with the same id, and null
		// means neither cache holds it.
		Account? acc = EntityCache<Account>.GetCache().GetById(id);
		if (acc is not null)
			return new ContractUser(acc);
		HostingAccountReference? reference = EntityCache<HostingAccountReference>.GetCache().GetById(id);
		if (reference is not null)
			return new ContractUser(reference);
		return null;
	}

	public void Initialize()
	{
		PlatformEntityFetcher.Instance.RegisterObjectForType(typeof(ContractUser), this);
	}
}
