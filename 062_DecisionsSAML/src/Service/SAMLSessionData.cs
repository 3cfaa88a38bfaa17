/*
 * Stores one SAML login session per row, linking the platform session id to the SAML request ids,
 * user, name id and identity provider. It also records when the session was created and when it
 * was logged out. Rows are looked up by session id, which is indexed, and a logout marks the row
 * inactive instead of deleting it.
 */
using TorveNor.Data.ORMapper;
using System;
using System.Runtime.Serialization;

namespace Decisions.SAML.Service
{
    [DataContract]
    [ORMEntity]
    public class SAMLSessionData : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        private string samlSessionId;

        [ORMField]
        [ORMFieldIndex]
        private string sessionId;

        [ORMField]
        private string authRequestId;

        [ORMField]
        private string logoutRequestId;

        [ORMField]
        private string logoutAfterIdPRequestId;

        [ORMField]
        private string userId;

        [ORMField]
        private string nameId;

        [ORMField]
        private string identityProviderId;

        [ORMField]
        private DateTime createdDate;

        [ORMField]
        private DateTime logoutDate;

        /// <summary>
        /// New rows start active; Logout clears this.
        /// </summary>
        [ORMField]
        private bool isActive = true;

        /// <summary>
        /// Parameterless constructor for the ORM and serializer, which fill the fields afterwards;
        /// createdDate keeps its default here.
        /// </summary>
        public SAMLSessionData()
        {}

        public SAMLSessionData(string samlSessionId, string sessionId, string authRequestId, string userId, string nameId, string identityProviderId)
        {
            this.samlSessionId = samlSessionId;
            this.sessionId = sessionId;
            this.authRequestId = authRequestId;
            this.userId = userId;
            this.nameId = nameId;
            this.identityProviderId = identityProviderId;
            // Creation time is stamped in UTC at construction; logout ids and logoutDate stay
            // unset until a logout.
            this.createdDate = DateTime.UtcNow;
        }

        [DataMember]
        public string SAMLSessionId
        {
            get => samlSessionId; set
            {
                samlSessionId = value;
            }
        }

        [DataMember]
        public string SessionId
        {
            get => sessionId; set
            {
                sessionId = value;
            }
        }

        [DataMember]
        public string AuthRequestId
        {
            get => authRequestId; set
            {
                authRequestId = value;
            }
        }

        [DataMember]
        public string LogoutRequestId
        {
            get => logoutRequestId; set
            {
                logoutRequestId = value;
            }
        }

        [DataMember]
        public string LogoutAfterIdPRequestId
        {
            get => logoutAfterIdPRequestId; set
            {
                logoutAfterIdPRequestId = value;
            }
        }

        [DataMember]
        public string UserId
        {
            get => userId; set
            {
                userId = value;
            }
        }

        [DataMember]
        public string NameId
        {
            get => nameId; set
            {
                nameId = value;
            }
        }

        [DataMember]
        public string IdentityProviderId
        {
            get => identityProviderId; set
            {
                identityProviderId = value;
            }
        }

        [DataMember]
        public DateTime CreatedDate
        {
            get => createdDate; set
            {
                createdDate = value;
            }
        }

        [DataMember]
        public bool IsActive
        {
            get => isActive; set
            {
                isActive = value;
            }
        }

        [DataMember]
        public DateTime LogoutDate
        {
            get => logoutDate; set
            {
                logoutDate = value;
            }
        }

        /// <summary>
        /// Only changes the object in memory; the caller must call Store, as
        /// SAMLSessionRegistry.UnRegister does.
        /// </summary>
        internal void Logout()
        {
            this.LogoutDate = DateTime.UtcNow;
            this.IsActive = false;
        }
    }
}
