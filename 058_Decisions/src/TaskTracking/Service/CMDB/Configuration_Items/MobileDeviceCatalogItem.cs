/*
 * A data contract for a folder entity that describes a device catalog entry. It only stores
 * values, including links to a MobilePhoneCarrier and to a Contract object.
 */
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Services.Folders;

namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items
{
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.CMDB.Configuration_Items")]
	public class MobileDeviceCatalogItem : TorveNor.ServiceLayer.AbstractFolderEntity
	{
		/// <summary>
		/// Carrier and CarrierName are stored independently, and setting one never updates the
		/// other, so the two can disagree.
		/// </summary>
		private MobilePhoneCarrier CarrierField;

		private string CarrierNameField;

		private Decisions.Tasks.Service.CMDB.Contract ContractField;

		/// <summary>
		/// Defaults to 0 when not set, so a real zero cost cannot be told apart from a missing
		/// value.
		/// </summary>
		private double CostField;

		private string DeviceModelField;

		/// <summary>
		/// Set only by callers; nothing here generates this id or checks that it is unique.
		/// </summary>
		private string MobilePhoneDeviceCatalogItemIdField;

		[DataMember()]
		public MobilePhoneCarrier Carrier
		{
			get
			{
				return this.CarrierField;
			}
			set
			{
				this.CarrierField = value;
			}
		}

		[DataMember()]
		public string CarrierName
		{
			get
			{
				return this.CarrierNameField;
			}
			set
			{
				this.CarrierNameField = value;
			}
		}

		[DataMember()]
		public Decisions.Tasks.Service.CMDB.Contract Contract
		{
			get
			{
				return this.ContractField;
			}
			set
			{
				this.ContractField = value;
			}
		}

		[DataMember()]
		public double Cost
		{
			get
			{
				return this.CostField;
			}
			set
			{
				this.CostField = value;
			}
		}

		[DataMember()]
		public string DeviceModel
		{
			get
			{
				return this.DeviceModelField;
			}
			set
			{
				this.DeviceModelField = value;
			}
		}

		[DataMember()]
		public string MobilePhoneDeviceCatalogItemId
		{
			get
			{
				return this.MobilePhoneDeviceCatalogItemIdField;
			}
			set
			{
				this.MobilePhoneDeviceCatalogItemIdField = value;
			}
		}
	}
}
