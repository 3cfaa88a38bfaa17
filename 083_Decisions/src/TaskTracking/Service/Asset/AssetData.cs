/*
 * Holds a CMDB asset's data as an entity's extension data. Each plain field is mapped to a column
 * by ORMField and marked WritableValue. Each related entity (status, contract, manufacturer,
 * department, lease, location, cost) is held through an ORMRelationship on a foreign-key column.
 * Every property setter raises PropertyChanged with the property's own name. The Name properties
 * read a related entity's name and, when set, look that entity up by name through a service as the
 * system user. KnownType lets data-contract serialization accept subclasses where AssetData is
 * declared.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Decisions.Tasks.Service.CMDB;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.Location;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.TaskTracking.Service.Asset
{
    /// <summary>
    /// An asset of the CMDB, kept as the extension data of the asset's folder: what identifies it
    /// (name, tag, serial number, the agent that reports it), its purchase, warranty and service
    /// dates, the account it is assigned to, and its status, contract, manufacturer, department,
    /// lease, location and cost (each held as the other's id in a column). The asset types
    /// (Computer, Printer, ...) derive from it. Members as in the clients' copy (053) and as the
    /// module's code reads them (the view vclAssetData names the columns).
    /// </summary>
    [Writable]
    [DataContract]
    [KnownType("GetKnownAssetTypes")]
    public class AssetData : AbstractEntityExtensionData, INotifyPropertyChanged, IWritable
    {
        /// <summary>
        /// The asset classes (Software, Computer, Printer, ...) an AssetData sent over WCF may be
        /// (the one KnownType of this class: Software, and every loaded subclass).
        /// </summary>
        private static Type[] GetKnownAssetTypes()
        {
            // Software is listed first, followed by every public subclass found. AssetData itself
            // is filtered out because it is the declared type, and Distinct drops the repeat when
            // Software is also one of the subclasses found.
            return new[] { typeof(Software) }.Concat(TorveNor.Utilities.TypeUtilities.FindAllPublicTypes(typeof(AssetData))
                .Where(t => t != typeof(AssetData))).Distinct().ToArray();
        }

        /// <summary>
        /// Also the text ToString returns.
        /// </summary>
        [WritableValue]
        [ORMField("name")]
        private string name;

        [DataMember]
        public string Name
        {
            get { return name; }
            set { name = value; OnPropertyChanged("Name"); }
        }

        [WritableValue]
        [ORMField("description")]
        private string description;

        [DataMember]
        public string Description
        {
            get { return description; }
            set { description = value; OnPropertyChanged("Description"); }
        }

        [WritableValue]
        [ORMField("agent_id")]
        private string agentId;

        [DataMember]
        public string AgentId
        {
            get { return agentId; }
            set { agentId = value; OnPropertyChanged("AgentId"); }
        }

        [WritableValue]
        [ORMField("asset_tag")]
        private string assetTag;

        [DataMember]
        public string AssetTag
        {
            get { return assetTag; }
            set { assetTag = value; OnPropertyChanged("AssetTag"); }
        }

        [WritableValue]
        [ORMField("serial_number")]
        private string serialNumber;

        [DataMember]
        public string SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; OnPropertyChanged("SerialNumber"); }
        }

        [WritableValue]
        [ORMField("model")]
        private string model;

        [DataMember]
        public string Model
        {
            get { return model; }
            set { model = value; OnPropertyChanged("Model"); }
        }

        [WritableValue]
        [ORMField("imported")]
        private bool imported;

        [DataMember]
        public bool Imported
        {
            get { return imported; }
            set { imported = value; OnPropertyChanged("Imported"); }
        }

        [WritableValue]
        [ORMField("external_reference_id")]
        private string externalReferenceID;

        [DataMember]
        public string ExternalReferenceID
        {
            get { return externalReferenceID; }
            set { externalReferenceID = value; OnPropertyChanged("ExternalReferenceID"); }
        }

        /// <summary>
        /// Unlike the other dates, which are nullable DateTime values, this one is held as the Date
        /// data type.
        /// </summary>
        [WritableValue]
        [ORMField("warranty_expiration_date")]
        private Date warrantyExpirationDate;

        [DataMember]
        public Date WarrantyExpirationDate
        {
            get { return warrantyExpirationDate; }
            set { warrantyExpirationDate = value; OnPropertyChanged("WarrantyExpirationDate"); }
        }

        [WritableValue]
        [ORMField("installed_date")]
        private DateTime? installedDate;

        [DataMember]
        public DateTime? InstalledDate
        {
            get { return installedDate; }
            set { installedDate = value; OnPropertyChanged("InstalledDate"); }
        }

        [WritableValue]
        [ORMField("is_purchased")]
        private bool isPurchased;

        [DataMember]
        public bool IsPurchased
        {
            get { return isPurchased; }
            set { isPurchased = value; OnPropertyChanged("IsPurchased"); }
        }

        [WritableValue]
        [ORMField("purchased_date")]
        private DateTime? purchasedDate;

        [DataMember]
        public DateTime? PurchasedDate
        {
            get { return purchasedDate; }
            set { purchasedDate = value; OnPropertyChanged("PurchasedDate"); }
        }

        [WritableValue]
        [ORMField("purchase_order_number")]
        private string purchaseOrderNumber;

        [DataMember]
        public string PurchaseOrderNumber
        {
            get { return purchaseOrderNumber; }
            set { purchaseOrderNumber = value; OnPropertyChanged("PurchaseOrderNumber"); }
        }

        [WritableValue]
        [ORMField("is_retired")]
        private bool isRetired;

        [DataMember]
        public bool IsRetired
        {
            get { return isRetired; }
            set { isRetired = value; OnPropertyChanged("IsRetired"); }
        }

        [WritableValue]
        [ORMField("retirement_date")]
        private DateTime? retirementDate;

        [DataMember]
        public DateTime? RetirementDate
        {
            get { return retirementDate; }
            set { retirementDate = value; OnPropertyChanged("RetirementDate"); }
        }

        [WritableValue]
        [ORMField("out_of_service_date")]
        private DateTime? outOfServiceDate;

        [DataMember]
        public DateTime? OutOfServiceDate
        {
            get { return outOfServiceDate; }
            set { outOfServiceDate = value; OnPropertyChanged("OutOfServiceDate"); }
        }

        [WritableValue]
        [ORMField("expiration_date")]
        private DateTime? expirationDate;

        [DataMember]
        public DateTime? ExpirationDate
        {
            get { return expirationDate; }
            set { expirationDate = value; OnPropertyChanged("ExpirationDate"); }
        }

        /// <summary>
        /// Holds the assigned account's id as a string in account_id, not an Account object.
        /// CreateMobilePhoneAsset fills it from its owner argument.
        /// </summary>
        [WritableValue]
        [ORMField("account_id")]
        private string assignedToAccount;

        [DataMember]
        public string AssignedToAccount
        {
            get { return assignedToAccount; }
            set { assignedToAccount = value; OnPropertyChanged("AssignedToAccount"); }
        }

        /// <summary>
        /// Each relationship names its foreign-key column twice: here and in the Relation call
        /// inside its property. The two must match, or an object rebuilt by deserialization maps to
        /// a different column than a freshly constructed one.
        /// </summary>
        private ORMRelationship<AssetStatus> status = new ORMRelationship<AssetStatus>("status_id", ORMRelationshipType.ForeignKey, false);

        [DataMember]
        public AssetStatus Status
        {
            // Reads go through Relation, so a field left null by deserialization is rebuilt before
            // Value is touched.
            get { return Relation(ref status, "status_id").Value; }
            // Setting the entity raises PropertyChanged for Status only. StatusName, which derives
            // from it, gets no notification of its own.
            set { Relation(ref status, "status_id").Value = value; OnPropertyChanged("Status"); }
        }

        private ORMRelationship<Contract> contract = new ORMRelationship<Contract>("contractId", ORMRelationshipType.ForeignKey, false);

        [DataMember]
        public Contract Contract
        {
            get { return Relation(ref contract, "contractId").Value; }
            set { Relation(ref contract, "contractId").Value = value; OnPropertyChanged("Contract"); }
        }

        private ORMRelationship<Manufacturer> manufacturer = new ORMRelationship<Manufacturer>("manufacturer_id", ORMRelationshipType.ForeignKey, false);

        [DataMember]
        public Manufacturer Manufacturer
        {
            get { return Relation(ref manufacturer, "manufacturer_id").Value; }
            set { Relation(ref manufacturer, "manufacturer_id").Value = value; OnPropertyChanged("Manufacturer"); }
        }

        private ORMRelationship<Department> department = new ORMRelationship<Department>("deparment_id", ORMRelationshipType.ForeignKey, false);

        [DataMember]
        public Department Department
        {
            get { return Relation(ref department, "deparment_id").Value; }
            set { Relation(ref department, "deparment_id").Value = value; OnPropertyChanged("Department"); }
        }

        private ORMRelationship<Lease> lease = new ORMRelationship<Lease>("lease_id", ORMRelationshipType.ForeignKey, false);

        [DataMember]
        public Lease Lease
        {
            get { return Relation(ref lease, "lease_id").Value; }
            set { Relation(ref lease, "lease_id").Value = value; OnPropertyChanged("Lease"); }
        }

        private ORMRelationship<Location> location = new ORMRelationship<Location>("location_id", ORMRelationshipType.ForeignKey, false);

        [DataMember]
        public Location Location
        {
            get { return Relation(ref location, "location_id").Value; }
            set { Relation(ref location, "location_id").Value = value; OnPropertyChanged("Location"); }
        }

        private ORMRelationship<Cost> cost = new ORMRelationship<Cost>("cost_id", ORMRelationshipType.ForeignKey, false);

        [DataMember]
        public Cost Cost
        {
            get { return Relation(ref cost, "cost_id").Value; }
            set { Relation(ref cost, "cost_id").Value = value; OnPropertyChanged("Cost"); }
        }


        /// <summary>Where discovery files a new asset; not stored.</summary>
        public string ParentFolderID { get; set; }

        /// <summary>
        /// The Name properties carry neither DataMember nor ORMField. They are views over the
        /// relationships, and each set costs a service lookup.
        /// </summary>
        [ExcludeInDescription]
        public string StatusName
        {
            // An unset status reads as an empty string, never as null.
            get { return Status != null ? Status.EntityName : string.Empty; }
            // Only null is ignored, so an empty string is still looked up by name. The lookup
            // always runs as the system user, whoever the current caller is.
            set { if (value != null) Status = AssetService.Instance.GetAssetStatusByName(new SystemUserContext(), value); }
        }

        [ExcludeInDescription]
        public string ContractName
        {
            get { return Contract != null ? Contract.EntityName : string.Empty; }
            set { if (value != null) Contract = AssetService.Instance.GetContractByName(new SystemUserContext(), value); }
        }

        [ExcludeInDescription]
        public string ManufacturerName
        {
            get { return Manufacturer != null ? Manufacturer.EntityName : string.Empty; }
            set { if (value != null) Manufacturer = AssetService.Instance.GetManufacturerByName(new SystemUserContext(), value); }
        }

        [ExcludeInDescription]
        public string DepartmentName
        {
            get { return Department != null ? Department.EntityName : string.Empty; }
            // Department, lease and location ignore empty strings as well as null, unlike status,
            // contract and manufacturer.
            set { if (!string.IsNullOrEmpty(value)) Department = AssetService.Instance.GetDepartmentByName(new SystemUserContext(), value); }
        }

        [ExcludeInDescription]
        public string LeaseName
        {
            get { return Lease != null ? Lease.EntityName : string.Empty; }
            set { if (!string.IsNullOrEmpty(value)) Lease = AssetService.Instance.GetLeaseByName(new SystemUserContext(), value); }
        }

        [ExcludeInDescription]
        public string LocationName
        {
            // Location supplies its LocationName here rather than EntityName.
            get { return Location != null ? Location.LocationName : string.Empty; }
            set { if (!string.IsNullOrEmpty(value)) Location = LocationService.Instance.GetLocationByName(new SystemUserContext(), value); }
        }

        /// <summary>The relationship, made again when deserialization skipped the field's initializer.</summary>
        private static ORMRelationship<T> Relation<T>(ref ORMRelationship<T> relationship, string column) where T : class
        {
            // Data-contract deserialization builds the object without running field initializers,
            // so the relationship fields arrive null. On first use this recreates the relationship
            // with the same settings as the initializer and stores it back through ref, so later
            // calls reuse it.
            return relationship ?? (relationship = new ORMRelationship<T>(column, ORMRelationshipType.ForeignKey, false));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>Reads the members a subclass keeps outside its [WritableValue] fields.</summary>
        public virtual void Read(ReadStream stream)
        {
        }

        /// <summary>
        /// Empty here, like Read, so for AssetData itself only the [WritableValue] fields are
        /// written.
        /// </summary>
        public virtual void Save(WriteStream stream)
        {
        }

        public override string ToString()
        {
            // Returns Name as it stands, which is null for an asset that has not been named yet.
            return Name;
        }
    }
}
