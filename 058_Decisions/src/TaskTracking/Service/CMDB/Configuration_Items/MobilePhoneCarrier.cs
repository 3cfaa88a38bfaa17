/*
 * A data contract for a carrier as a folder entity, holding contact details, a web site, an id and
 * a linked Contract, with no behavior beyond storing them.
 */
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Services.Folders;

namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items
{
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.CMDB.Configuration_Items")]
	public class MobilePhoneCarrier : TorveNor.ServiceLayer.AbstractFolderEntity
	{
		/// <summary>
		/// CarrierContact and ContactPhoneNumber are free-form strings, and no format is checked.
		/// </summary>
		private string CarrierContactField;

		private string CarrierIdField;

		private string CarrierWebSiteField;

		private string ContactPhoneNumberField;

		/// <summary>
		/// Held by reference. MobileDeviceCatalogItem holds its own Contract, and nothing here
		/// keeps the two in step.
		/// </summary>
		private Decisions.Tasks.Service.CMDB.Contract ContractField;

		[DataMember()]
		public string CarrierContact
		{
			get
			{
				return this.CarrierContactField;
			}
			set
			{
				this.CarrierContactField = value;
			}
		}

		[DataMember()]
		public string CarrierId
		{
			get
			{
				return this.CarrierIdField;
			}
			set
			{
				this.CarrierIdField = value;
			}
		}

		[DataMember()]
		public string CarrierWebSite
		{
			get
			{
				return this.CarrierWebSiteField;
			}
			set
			{
				this.CarrierWebSiteField = value;
			}
		}

		[DataMember()]
		public string ContactPhoneNumber
		{
			get
			{
				return this.ContactPhoneNumberField;
			}
			set
			{
				this.ContactPhoneNumberField = value;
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
	}
}
