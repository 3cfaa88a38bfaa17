/*
 * A hardware catalog entry is an ORM-persisted folder entity that serves as a template for
 * creating concrete asset records. Simple fields are stored directly. Lease, manufacturer and
 * contract are parent relationships that are loaded lazily and edited through name-based string
 * properties, which resolve the entity by name through AssetService. The asset type is chosen from
 * a list of every public AssetData subclass, and choosing one also records that type's full name
 * so an asset of that type can be created later. Edit, delete and hide actions are offered only to
 * accounts holding Delete permission on the entity's folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Actions;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Properties;
using Decisions.Tasks.Service.CMDB;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.Flow;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Data.ORMapper;
using TorveNor.Utilities.validation.Rules;
using Decisions.TaskTracking.Service.Asset;

namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items
{
    [DataContract]
    public class HardwareCatalogItem : AbstractFolderEntity
    {
        /// <summary>
        /// Primary key, mapped to the catalog_item_id column; DeleteHardwareCatalogItem and
        /// HideHardwareCatalogItem look items up by this value.
        /// </summary>
        [ORMPrimaryKeyField("catalog_item_id")]
        [WritableValue]
        string hardwareCatalogItemId;

        [WritableValue]
        [ORMField]
        string serialNumber;

        /// <summary>
        /// Holds the full name of the AssetData subclass to instantiate; only the AssetType setter
        /// assigns it apart from the public property.
        /// </summary>
        [ORMField]
        [WritableValue]
        string fullTypeName;

        [WritableValue]
        [ORMField]
        string assetType;

        [ORMField]
        [WritableValue]
        DateTime? purchasedDate;

        [WritableValue]
        [ORMField]
        bool isPurchased = true;

        /// <summary>
        /// Unlike the fields above, this field carries no ORMField or WritableValue attribute.
        /// </summary>
        Cost cost;

        [DataMember]
        [ExcludeInDescription]
        [PropertyHidden]
        public string HardwareCatalogItemID { get => hardwareCatalogItemId; set => hardwareCatalogItemId = value; }

        [DataMember]
        [PropertyClassification(new string[] { "Name/Description" }, "Name", 0)]
        [RequiredProperty("Name is required")]
        public override string EntityName { get => base.EntityName; set => base.EntityName = value; }

        [DataMember]
        [PropertyClassification(new string[] { "Name/Description" }, "Description", 1)]
        [RichTextInputEditor]
        public override string EntityDescription { get => base.EntityDescription; set => base.EntityDescription = value; }


        [DataMember]
        [PropertyClassification(new string[] { "Name/Description" }, "Serial Number", 2)]
        public string SerialNumber { get => serialNumber; set => serialNumber = value; }

        /// <summary>
        /// Feeds the dropdown that AssetType names in its SelectStringEditor; the getter rescans
        /// for public AssetData subclasses on every read and returns their short names, and the
        /// setter discards any value.
        /// </summary>
        [DataMember]
        [PropertyHidden]
        public string[] TypeName
        {
            get
            {
                Type[] types = TypeUtilities.FindAllPublicTypes(typeof(AssetData), true);

                return types.Select(T => T.Name).ToArray();                
            }
            set { }
        }

        [DataMember]
        [PropertyHidden]
        public string FullTypeName { get => fullTypeName; set => fullTypeName = value; }

        [DataMember]
        [PropertyClassification(new string[] { "Asset Type" }, "Type", 0)]
        [SelectStringEditor("TypeName", SelectStringEditorType.DropdownList, true)]
        [ExcludeInDescription]
        [EmptyStringRule]
        public string AssetType
        {
            get
            {
                return assetType;
            }

            set
            {
                // A null value skips the lookup, so fullTypeName keeps its previous value while
                // assetType becomes null.
                if (value != null)
                {
                    Type[] types = TypeUtilities.FindAllPublicTypes(typeof(AssetData), true);
                    // This is a substring match on FullName and the first match in scan order
                    // wins; for example, "Printer" matches a type whose full name ends in
                    // ".Printer". If nothing matches, fullTypeName is left unchanged.
                    Type T = types.FirstOrDefault(t => t.FullName.Contains(value));
                    if (T != null)
                        this.fullTypeName = T.FullName;
                }

                this.assetType = value;
            }
        }

        [DataMember]
        [PropertyClassification(new string[] { "Costs" }, "Costs", 0)]
        public Cost Cost { get => cost; set => cost = value; }
        
        [DataMember]
        [PropertyClassification(new string[] { "Purchase or Lease" }, "Is Purchased", 0)]
        public bool IsPurchased { get => isPurchased; set => isPurchased = value; }

        /// <summary>
        /// PurchasedDate and LeaseName name IsPurchased in PropertyHiddenByValue with opposite
        /// third arguments, so that flag shows one of the two and hides the other.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "Purchase or Lease" }, "Purchased Date", 1)]
        [PropertyHiddenByValue("IsPurchased", true, false)]
        public DateTime? PurchasedDate { get => purchasedDate; set
            {
                // DateTime.MinValue is stored as null, so an unset date from an editor or caller
                // persists as no date.
                purchasedDate = value == DateTime.MinValue ? null : value;
            } }

        /// <summary>
        /// Parent relationship keyed by the lease_id column; the Lease property fetches it on first
        /// read and caches it.
        /// </summary>
        readonly ORMRelationship<Lease> lease = new ORMRelationship<Lease>("lease_id", ORMRelationshipType.Parent);

        [DataMember]
        [PropertyHidden]
        public Lease Lease { get
            {
                // Fetches only once per instance; later reads return the cached Value until the
                // setter replaces it.
                if (!lease.WasFetched())
                    lease.Fetch();
                return lease.Value;
            }
            set => lease.Value = value; 
                }

        /// <summary>
        /// Name-based editor for Lease; the conditional empty-string rule ties the requirement for
        /// a lease name to IsPurchased.
        /// </summary>
        [PropertyClassification(new string[] { "Purchase or Lease" }, "Lease", 2)]
        [ExcludeInDescription]
        [ConditionalEmptyStringRule("IsPurchased", BoolConditionalRuleType.ConditionMeans)]
        [PropertyHiddenByValue("IsPurchased", true, true)]
        [TypeEntityEditor(typeof(Lease))]
        public string LeaseName
        {
            get
            {
                return Lease != null ? Lease.EntityName : string.Empty;
            }
            set
            {
                // A null or empty name returns early, so the current Lease is left in place rather
                // than cleared.
                if (string.IsNullOrEmpty(value))
                    return;

                // The lookup runs under a system context, not the editing user's, and whatever it
                // returns is assigned directly.
                this.Lease = AssetService.Instance.GetLeaseByName(new SystemUserContext(), value);
            }
        }

        /// <summary>
        /// Parent relationship on manufacturer_id, fetched lazily in the same way as the lease.
        /// </summary>
        readonly ORMRelationship<Manufacturer> manufacturer = new ORMRelationship<Manufacturer>("manufacturer_id", ORMRelationshipType.Parent);
        
        [DataMember]
        [PropertyHidden]
        public Manufacturer Manufacturer { get
            {
                if (!manufacturer.WasFetched())
                    manufacturer.Fetch();
                return manufacturer.Value;
            }
            set => manufacturer.Value = value; }

        [DataMember]
        [PropertyClassification(new string[] { "Relationships" }, "Manufacturer", 1)]
        [TypeEntityEditor(typeof(Manufacturer))]
        [ExcludeInDescription]
        public string ManufacturerName
        {
            get
            {
                return Manufacturer != null ? Manufacturer.EntityName : string.Empty;
            }
            set
            {
                // As with LeaseName, an empty name leaves the existing Manufacturer untouched.
                if (string.IsNullOrEmpty(value))
                    return;

                this.Manufacturer = AssetService.Instance.GetManufacturerByName(new SystemUserContext(), value);
            }
        }

        /// <summary>
        /// Parent relationship on contract_id, fetched lazily on first access to Contract.
        /// </summary>
        readonly ORMRelationship<Contract> contract = new ORMRelationship<Contract>("contract_id", ORMRelationshipType.Parent);
        
        [DataMember]
        [PropertyHidden]
        public Contract Contract { get
            {
                if (!contract.WasFetched())
                    contract.Fetch();
                return contract.Value;
            }
            set => contract.Value = value; }

        [PropertyClassification(new string[] { "Relationships" }, "Contract", 1)]
        [TypeEntityEditor(typeof(Contract))]
        [ExcludeInDescription]
        public string ContractName
        {
            get
            {
                return Contract != null ? Contract.EntityName : string.Empty;
            }
            set
            {
                // An empty name keeps the current Contract; otherwise the name lookup result
                // replaces it.
                if (string.IsNullOrEmpty(value))
                    return;

                this.Contract = AssetService.Instance.GetContractByName(new SystemUserContext(), value);
            }
        }

        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            var ret = new List<BaseActionType>();
            // The effective folder permission is read under a system context for the caller's
            // account on this item's folder.
            FolderPermission perm = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), this.EntityFolderID, userContext.GetAccount().AccountID);
            // A bitmask test: the item is allowed only when the Delete bit is set in perm,
            // whatever other bits are present.
            bool allowed = CRUDPermissions.Delete == (CRUDPermissions.Delete & perm);
            // All three actions, including Edit, depend on the Delete bit; without it the method
            // returns an empty array.
            if (allowed)
            {
                ret.Add(new EditEntityAction(typeof(HardwareCatalogItem), "Edit Hardware Catalog Item", "Edits a Hardware Catalog Item"));
                ret.Add(new ConfirmAction("Delete Hardware Catalog Item", "Delete Hardware Catalog Item", new InvokeServiceMethod(DeleteHardwareCatalogItem), "Delete Hardware Catalog Item", "Are you sure?", "Delete", "Cancel"));
                ret.Add(new ConfirmAction("Hide Hardware Catalog ITem", "Hide Hardware Catalog Item", new InvokeServiceMethod(HideHardwareCatalogItem), "Hide Hardware Catalog Item", "Are you sure?", "Hide", "Cancel"));
            }
            return ret.ToArray();
        }

        /// <summary>
        /// Removes the row whose primary key equals entityid; the userContext argument is not
        /// consulted.
        /// </summary>
        void DeleteHardwareCatalogItem(AbstractUserContext userContext, string entityid)
        {
            var orm = new ORM<HardwareCatalogItem>();
            orm.Delete(entityid);
        }

        /// <summary>
        /// Hiding keeps the row: the item is fetched by id, its State is set to "Hidden", and it is
        /// stored back.
        /// </summary>
        void HideHardwareCatalogItem(AbstractUserContext userContext, string entityid)
        {
            var orm = new ORM<HardwareCatalogItem>();
            HardwareCatalogItem item = orm.Fetch(entityid);
            item.State = "Hidden";
            orm.Store(item);
        }
    }
}
