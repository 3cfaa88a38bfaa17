/*
 * Declares the service contract for DummyEntity, adding to the base entity service a call that
 * deletes entities by folder id.
 */
namespace JaltaTec.UnitTests.Web.Dummy_Data
{
    #region "Namespaces"
    using TorveNor.ServiceLayer;
    using TorveNor.Data.ORMapper;
    using JaltaTec.UnitTests.Web.Dummy_Data;
	#endregion
	
    public interface IDummyEntityService: IBaseEntityService<DummyEntity>
    {
        void DeleteByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string folderId);
    }

}
