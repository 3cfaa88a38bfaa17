// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Organization.OtherContactService.
using System;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Organization
{
    /// <summary>The other contacts of an owner (an account), stored as OtherContact entities.</summary>
    public class OtherContactService
    {
        private static readonly OtherContactService instance = new OtherContactService();

        public static OtherContactService Instance
        {
            get { return instance; }
        }

        public OtherContact[] GetAllOtherContactsForOwner(AbstractUserContext userContext, string ownerId)
        {
            return new ORM<OtherContact>().Fetch(new FieldWhereCondition("owner_id", QueryMatchType.Equals, ownerId));
        }

        /// <summary>Stores a contact (new or changed) of the owner.</summary>
        public void UpdateOtherContact(AbstractUserContext userContext, OtherContact contact, string ownerId)
        {
            if (contact == null)
                throw new ArgumentNullException("contact");
            contact.OwnerId = ownerId;
            new ORM<OtherContact>().Store(contact);
        }

        /// <summary>Stores a new contact for the owner; gives its id.</summary>
        public string AddOtherContact(AbstractUserContext userContext, OtherContact contact, string ownerId)
        {
            if (contact == null)
                throw new ArgumentNullException("contact");
            contact.OwnerId = ownerId;
            new ORM<OtherContact>().Store(contact);
            return contact.OtherContactId;
        }
    }
}
