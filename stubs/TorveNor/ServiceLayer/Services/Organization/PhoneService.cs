// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Organization.PhoneService.
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Organization
{
    /// <summary>Keeps the phone numbers of accounts.</summary>
    public class PhoneService
    {
        private static readonly PhoneService instance = new PhoneService();

        public static PhoneService Instance
        {
            get { return instance; }
        }

        public void Save(AbstractUserContext userContext, Phone phone)
        {
            new ORM<Phone>().Store(phone);
        }

        /// <summary>The owner's primary phone, else its first one, else null.</summary>
        public Phone GetPrimaryOrFirstPhoneForOwner(AbstractUserContext userContext, string ownerId)
        {
            Phone[] phones = new ORM<Phone>().Fetch(new FieldWhereCondition("owner_id", QueryMatchType.Equals, ownerId));
            return phones.FirstOrDefault(p => p.IsPrimary) ?? phones.FirstOrDefault();
        }
    }
}
