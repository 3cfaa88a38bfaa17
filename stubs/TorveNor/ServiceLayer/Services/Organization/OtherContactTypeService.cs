// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Organization.OtherContactTypeService.
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Organization
{
    /// <summary>The kinds of other contacts, stored as OtherContactType entities.</summary>
    public class OtherContactTypeService
    {
        private static readonly OtherContactTypeService instance = new OtherContactTypeService();

        public static OtherContactTypeService Instance
        {
            get { return instance; }
        }

        public OtherContactType GetByID(AbstractUserContext userContext, string otherContactTypeId)
        {
            return string.IsNullOrEmpty(otherContactTypeId) ? null : new ORM<OtherContactType>().Fetch(otherContactTypeId);
        }

        public void Save(AbstractUserContext userContext, OtherContactType contactType)
        {
            new ORM<OtherContactType>().Store(contactType);
        }
    }
}
