using System;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using System.Web.Script.Serialization;

namespace Decisions.Salesforce.DataTypes
{
	/// <summary>
	/// Record for one campaign member, filled from a query result row. This class builds no query
	/// of its own, so the columns it reads depend on whichever query the caller ran.
	/// </summary>
	public class CampaignMember : SalesforceDataType
	{
		public CampaignMember(){}

		/// <summary>
		/// Base constructor runs first with the same row and custom field names, then each column
		/// is copied onto its property.
		/// </summary>
		public CampaignMember(DynamicDataRow eachRecord, string[] customFieldsToGet) : base(eachRecord, customFieldsToGet)
		{
						this.CampaignId = GetTextValueOrNull(eachRecord, "CampaignId");
			this.City = GetTextValueOrNull(eachRecord, "City");
			this.CompanyOrAccount = GetTextValueOrNull(eachRecord, "CompanyOrAccount");
			this.ContactId = GetTextValueOrNull(eachRecord, "ContactId");
			this.Country = GetTextValueOrNull(eachRecord, "Country");
			this.CreatedById = GetTextValueOrNull(eachRecord, "CreatedById");
			// Dates here go through GetDateValueOrMin rather than ParseDate, so the properties are
			// non-nullable DateTime and a missing value does not become null.
			this.CreatedDate = GetDateValueOrMin(eachRecord, "CreatedDate");
			this.Description = GetTextValueOrNull(eachRecord, "Description");
			// GetBoolValueOrNull assigns into a plain bool, so a missing flag cannot stay null on
			// this property.
			this.DoNotCall = GetBoolValueOrNull(eachRecord, "DoNotCall");
			this.Email = GetTextValueOrNull(eachRecord, "Email");
			this.HasOptedOutOfEmail = GetBoolValueOrNull(eachRecord, "HasOptedOutOfEmail");
			this.Fax = GetTextValueOrNull(eachRecord, "Fax");
			this.FirstName = GetTextValueOrNull(eachRecord, "FirstName");
			this.FirstRespondedDate = GetDateValueOrMin(eachRecord, "FirstRespondedDate");
			this.LastModifiedById = GetTextValueOrNull(eachRecord, "LastModifiedById");
			this.LastModifiedDate = GetDateValueOrMin(eachRecord, "LastModifiedDate");
			this.LastName = GetTextValueOrNull(eachRecord, "LastName");
			this.LeadId = GetTextValueOrNull(eachRecord, "LeadId");
			this.LeadSource = GetTextValueOrNull(eachRecord, "LeadSource");
			this.MobilePhone = GetTextValueOrNull(eachRecord, "MobilePhone");
			this.Phone = GetTextValueOrNull(eachRecord, "Phone");
			this.HasResponded = GetBoolValueOrNull(eachRecord, "HasResponded");
			this.Salutation = GetTextValueOrNull(eachRecord, "Salutation");
			this.State = GetTextValueOrNull(eachRecord, "State");
			this.Status = GetTextValueOrNull(eachRecord, "Status");
			this.Street = GetTextValueOrNull(eachRecord, "Street");
			this.Title = GetTextValueOrNull(eachRecord, "Title");
			this.PostalCode = GetTextValueOrNull(eachRecord, "PostalCode");
		}

		
		/// <summary>
		/// This class has no DataContract attribute while Case, Contact and Contract do, so it is
		/// treated differently during serialization than those types.
		/// </summary>
		[DataMember]
        public string CampaignId { get; set; } // (Optional) Reference to Campaign Id
		
		[DataMember]
        public string City { get; set; } // (Optional) City of Address
		
		[DataMember]
        public string CompanyOrAccount { get; set; } // (Optional) The Account Id or Company Name from lead
		
		[DataMember]
        public string ContactId { get; set; } // (Optional) Reference to Contact Id if the Member has been converted
		
		[DataMember]
        public string Country { get; set; } // (Optional) Country on Address
		
		[DataMember]
        public string CreatedById { get; set; }
		
		[DataMember]
        public DateTime CreatedDate { get; set; } // (Optional) The datetime at which the Campaign Member was created
		
		[DataMember]
        public string Description { get; set; }
		
		[DataMember]
        public bool DoNotCall { get; set; }
		
		[DataMember]
        public bool HasOptedOutOfEmail { get; set; }
		
		[DataMember]
        public string Fax { get; set; } // (Optional) Fax from Lead
		
		[DataMember]
        public string FirstName { get; set; } // (Optional) First Name From Lead
		
		[DataMember]
        public DateTime FirstRespondedDate { get; set; }
		
		[DataMember]
        public string LastModifiedById { get; set; }
		
		[DataMember]
        public DateTime LastModifiedDate { get; set; }
		
		[DataMember]
        public string LastName { get; set; } // (Optional) Last Name
		
		[DataMember]
        public string LeadId { get; set; } // (Optional) Reference to Lead ID
		
		[DataMember]
        public string LeadSource { get; set; }
		
		[DataMember]
        public string MobilePhone { get; set; }
		
		/// <summary>
		/// Read in constructor order between Phone and Salutation; property order here differs from
		/// read order and the two are independent.
		/// </summary>
		[DataMember]
        public bool HasResponded { get; set; } // (Optional) Indicates that this campaign member has responded to the campaign
		
		[DataMember]
        public string Salutation { get; set; } // (Optional) Salutation from Lead
		
		[DataMember]
        public string State { get; set; } // (Optional) State from Address
		
		[DataMember]
        public string Status { get; set; } // (Optional) status of the Campaign Member
		
		[DataMember]
        public string Street { get; set; } // (Optional) Street from Address
		
		[DataMember]
        public string Title { get; set; }
		
		[DataMember]
        public string PostalCode { get; set; }
		
		[DataMember]
        public string Email { get; set; } // (Optional) Contact or Lead email
		
		[DataMember]
        public string Phone { get; set; }
	}
}
