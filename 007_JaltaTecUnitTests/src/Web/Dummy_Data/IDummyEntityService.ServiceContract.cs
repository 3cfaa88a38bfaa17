/*
 * WCF contract for the dummy entity service that adds a delete by folder id to the base entity
 * operations.
 */
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer;


namespace JaltaTec.UnitTests.Web.Dummy_Data
{
    [ServiceContract]
    public interface IDummyEntityService : IBaseEntityService<DummyEntity> 
	{
		void DeleteByFolderId( AbstractUserContext user, string folderId );
	}
}
