/*
 * Holds one department record as a folder entity: each ORMField field is stored by the ORM mapper
 * and exposed to data-contract serialization through a plain property, with the department's
 * contact details kept as free text beside a revision number.
 */
using System;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;

namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    /// A department assets are assigned to; named by its EntityName. Members as in the fullest copy of the class (058).
    /// </summary>
    [DataContract]
    public class Department : AbstractFolderEntity
    {
        /// <summary>
        /// departmentId is the primary key; ID reads and writes it unchanged, and this class never
        /// generates one.
        /// </summary>
        [ORMPrimaryKeyField]
        private string departmentId;

        [DataMember]
        public string ID
        {
            get { return departmentId; }
            set { departmentId = value; }
        }

        [ORMField]
        private string comment;

        [DataMember]
        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        [ORMField]
        private string email;

        [DataMember]
        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        [ORMField]
        private string phone;

        [DataMember]
        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }

        [ORMField]
        private long revision;

        [DataMember]
        public long Revision
        {
            get { return revision; }
            set { revision = value; }
        }

        /// <summary>
        /// ToString gives the inherited EntityName, so a department shows by its name.
        /// </summary>
        public override string ToString()
        {
            return EntityName;
        }
    }
}
