/*
 * A data contract for a carrier plan as a folder entity. It holds a linked carrier, capability
 * flags, a minute allowance and a per-user monthly cost, and like the other catalog types it only
 * stores values.
 */
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Services.Folders;

namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items
{
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.CMDB.Configuration_Items")]
	public class MobilePhoneCarrierPlan : TorveNor.ServiceLayer.AbstractFolderEntity
	{
		/// <summary>
		/// The Carrier object and the CarrierName string are independent, so code that reads a plan
		/// should not assume they match.
		/// </summary>
		private MobilePhoneCarrier CarrierField;

		private string CarrierNameField;

		private string CarrierPlanIdField;

		/// <summary>
		/// All four capability flags default to false, so a plan that was never filled in reads as
		/// having none of them.
		/// </summary>
		private bool DataCapableField;

		private bool InternationalField;

		private bool MMSCapableField;

		/// <summary>
		/// A double, so fractional minutes are allowed, and 0 is also the value when unset.
		/// </summary>
		private double MinutesAllowedField;

		/// <summary>
		/// A per-user figure that defaults to 0; nothing in this class multiplies it by any number
		/// of users.
		/// </summary>
		private double MonthlyCostPerUserField;

		private bool SMSCapableField;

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
		public string CarrierPlanId
		{
			get
			{
				return this.CarrierPlanIdField;
			}
			set
			{
				this.CarrierPlanIdField = value;
			}
		}

		[DataMember()]
		public bool DataCapable
		{
			get
			{
				return this.DataCapableField;
			}
			set
			{
				this.DataCapableField = value;
			}
		}

		[DataMember()]
		public bool International
		{
			get
			{
				return this.InternationalField;
			}
			set
			{
				this.InternationalField = value;
			}
		}

		[DataMember()]
		public bool MMSCapable
		{
			get
			{
				return this.MMSCapableField;
			}
			set
			{
				this.MMSCapableField = value;
			}
		}

		[DataMember()]
		public double MinutesAllowed
		{
			get
			{
				return this.MinutesAllowedField;
			}
			set
			{
				this.MinutesAllowedField = value;
			}
		}

		[DataMember()]
		public double MonthlyCostPerUser
		{
			get
			{
				return this.MonthlyCostPerUserField;
			}
			set
			{
				this.MonthlyCostPerUserField = value;
			}
		}

		[DataMember()]
		public bool SMSCapable
		{
			get
			{
				return this.SMSCapableField;
			}
			set
			{
				this.SMSCapableField = value;
			}
		}
	}
}
