/*
 * Holds one contract record as a folder entity that the ORM mapper stores and that data-contract
 * serialization carries. Each private field marked ORMField is a stored column, and the DataMember
 * property beside it reads and writes that field with no check or conversion. The manufacturer is
 * not a column of its own but a foreign key resolved through an ORMRelationship. The contract
 * shows as its EntityName when turned into text.
 */
using System;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;

namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    /// A contract that covers assets: its term, units and cost; named by its EntityName. Members as in the fullest copy of the class (058).
    /// </summary>
    [DataContract]
    public class Contract : AbstractFolderEntity
    {
        /// <summary>
        /// contractId is the primary key; no value for it is generated in this class, so whatever
        /// ID holds is what gets stored.
        /// </summary>
        [ORMPrimaryKeyField]
        private string contractId;

        [DataMember]
        public string ID
        {
            get { return contractId; }
            set { contractId = value; }
        }

        [ORMField]
        private string accessCode;

        [DataMember]
        public string AccessCode
        {
            get { return accessCode; }
            set { accessCode = value; }
        }

        [ORMField]
        private long costID;

        [DataMember]
        public long CostID
        {
            get { return costID; }
            set { costID = value; }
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
        private DateTime contractStartDate;

        [DataMember]
        public DateTime ContractStartDate
        {
            get { return contractStartDate; }
            set { contractStartDate = value; }
        }

        [ORMField]
        private DateTime contractEndDate;

        [DataMember]
        public DateTime ContractEndDate
        {
            get { return contractEndDate; }
            set { contractEndDate = value; }
        }

        [ORMField]
        private long numberOfUnits;

        [DataMember]
        public long NumberOfUnits
        {
            get { return numberOfUnits; }
            set { numberOfUnits = value; }
        }

        /// <summary>
        /// Costs and unit counts are whole numbers; no total such as NumberOfUnits times UnitCost
        /// is worked out in this class.
        /// </summary>
        [ORMField]
        private long unitCost;

        [DataMember]
        public long UnitCost
        {
            get { return unitCost; }
            set { unitCost = value; }
        }

        [ORMField]
        private long revision;

        [DataMember]
        public long Revision
        {
            get { return revision; }
            set { revision = value; }
        }

        private ORMRelationship<Manufacturer> manufacturer = new ORMRelationship<Manufacturer>("manufacturer_id", ORMRelationshipType.ForeignKey, false);

        [DataMember]
        public Manufacturer Manufacturer
        {
            // The null check rebuilds the relationship because a data-contract deserializer makes
            // the object without running field initializers, which would leave manufacturer null.
            get { return (manufacturer ?? (manufacturer = new ORMRelationship<Manufacturer>("manufacturer_id", ORMRelationshipType.ForeignKey, false))).Value; }
            set { (manufacturer ?? (manufacturer = new ORMRelationship<Manufacturer>("manufacturer_id", ORMRelationshipType.ForeignKey, false))).Value = value; }
        }

        public override string ToString()
        {
            return EntityName;
        }
    }
}
