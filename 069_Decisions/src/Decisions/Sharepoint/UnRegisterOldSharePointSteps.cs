/*
 * At initialization, deletes the stored element registrations for three SharePoint step class
 * names.
 */
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;

namespace Decisions.Sharepoint
{

    public class UnRegisterOldSharePointSteps : IInitializable
    {
        public void Initialize()
        {
            ORM<ElementRegistration> orm = new ORM<ElementRegistration>();
            // The OrWhereSet makes a single Delete remove every row whose class_name equals any
            // one of the three names.
            orm.Delete(new OrWhereSet(
                new FieldWhereCondition("class_name", QueryMatchType.Equals, "Decisions.Sharepoint.UpdateSharepointListItemStep"),
                new FieldWhereCondition("class_name", QueryMatchType.Equals, "TorveNor.Design.Flow.CoreSteps.Sharepoint.AddToSharepointListStep"),
                new FieldWhereCondition("class_name", QueryMatchType.Equals, "TorveNor.Design.Flow.CoreSteps.Sharepoint.GetItemsFromListStep")));
        }
    }

}
