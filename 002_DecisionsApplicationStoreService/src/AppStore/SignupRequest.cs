/*
 * Holds one sign-up request as an ORM entity in the signup_request table. Each private field is
 * mapped by its attribute and exposed through a DataMember property, so the same object crosses
 * the service contract. SignupRequestService validates, saves and looks these requests up, flips
 * IsAvailable, and builds sales assignments whose names embed ToString. The properties are plain
 * get/set pairs with no checks, so every rule on the values lives in that service.
 */
using System;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;

namespace Decisions.ApplicationStore.Service.AppStore
{
    /// <summary>
    /// A request to sign up for a hosted instance: the person, the company, the instance and
    /// database to create for it, and the applications asked for. The password is kept
    /// encrypted; it becomes the password of the contract's login account.
    /// </summary>
    [DataContract]
    [ORMEntity("signup_request")]
    public class SignupRequest : AbstractFolderEntity
    {
        /// <summary>
        /// CreateSignupRequest returns this key after Save, so its value is whatever the request
        /// holds once it is saved.
        /// </summary>
        [ORMPrimaryKeyField]
        string requestId;

        [ORMField]
        string firstName;

        [ORMField]
        string lastName;

        [ORMField]
        string email;

        /// <summary>
        /// Stored through EncryptedConverter; the property reads and writes the field exactly as it
        /// is held in memory.
        /// </summary>
        [ORMField(typeof(EncryptedConverter))]
        string password;

        [ORMField]
        string phoneNumber;

        [ORMField]
        string companyName;

        [ORMField]
        string instanceName;

        [ORMField]
        string databaseName;

        [ORMField]
        string databaseServerName;

        [ORMField]
        string serverName;

        /// <summary>
        /// SetSignupRequestAvailability sets this and saves; CreateSignupRequest leaves it as the
        /// caller passed it.
        /// </summary>
        [ORMField]
        bool isAvailable;

        /// <summary>
        /// Stored through StringArrayFieldConverter; CreateSignupRequest overwrites it with its
        /// applications argument before saving.
        /// </summary>
        [ORMField(typeof(StringArrayFieldConverter))]
        string[] applications;

        [DataMember]
        public string RequestId
        {
            get { return requestId; }
            set { requestId = value; }
        }

        [DataMember]
        public string FirstName
        {
            get { return firstName; }
            set { firstName = value; }
        }

        [DataMember]
        public string LastName
        {
            get { return lastName; }
            set { lastName = value; }
        }

        [DataMember]
        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        [DataMember]
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        [DataMember]
        public string PhoneNumber
        {
            get { return phoneNumber; }
            set { phoneNumber = value; }
        }

        [DataMember]
        public string CompanyName
        {
            get { return companyName; }
            set { companyName = value; }
        }

        [DataMember]
        public string InstanceName
        {
            get { return instanceName; }
            set { instanceName = value; }
        }

        [DataMember]
        public string DatabaseName
        {
            get { return databaseName; }
            set { databaseName = value; }
        }

        [DataMember]
        public string DatabaseServerName
        {
            get { return databaseServerName; }
            set { databaseServerName = value; }
        }

        [DataMember]
        public string ServerName
        {
            get { return serverName; }
            set { serverName = value; }
        }

        /// <summary>Whether the request is still open to be turned into a contract and instance.</summary>
        [DataMember]
        public bool IsAvailable
        {
            get { return isAvailable; }
            set { isAvailable = value; }
        }

        /// <summary>The names of the store applications asked for.</summary>
        [DataMember]
        public string[] Applications
        {
            get { return applications; }
            set { applications = value; }
        }

        public override string ToString()
        {
            // String.Format writes a null field as empty, so company "Acme" with no names and
            // email "x@y" gives "Acme ( , x@y)". This text appears in sales assignment names,
            // their descriptions and the creation log line.
            return String.Format("{0} ({1} {2}, {3})", companyName, firstName, lastName, email);
        }
    }
}
