/*
 * Maps one Salesforce Case record onto a typed object and builds the SOQL statement that selects
 * it. GetQueryFor fills the select template with any extra field names. The DynamicDataRow
 * constructor hands the row and the same custom field list to the SalesforceDataType base. It then
 * reads back the 21 fixed columns the template selects, under the same names. Members marked
 * ScriptIgnore and JsonIgnore stay in DataContract output but drop out of JSON output.
 */
using System;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using System.Web.Script.Serialization;

namespace Decisions.Salesforce.DataTypes
{
	[DataContract]
	public class Case : SalesforceDataType
	{
		/// <summary>
		/// SOQL template with one string.Format slot, {0}, after SuppliedPhone and before FROM, so
		/// extra columns must arrive with a leading comma. Because string.Format parses this text,
		/// any literal brace added here has to be doubled. Every column listed is read back by the
		/// row constructor under the same name, so adding a column means adding a read there too.
		/// </summary>
		private const string SELECT_SOQL_FOR_CASE = @"select 
            Id,
            AccountId,
            AssetId,
            CaseNumber,
            Origin,
            OwnerId,
            Reason,
            ContactId,
            CreatedById,
            ClosedDate,
            CreatedDate,
            Description,
            IsEscalated,
            LastModifiedById,
            ParentId,
            Priority,
            Status,
            Subject,
            SuppliedCompany,
            SuppliedEmail,
            SuppliedPhone
            {0} FROM Case";

		/// <summary>
		/// Leaves every property at its default: null strings and dates, and false for IsEscalated.
		/// </summary>
		public Case(){}

		/// <summary>
		/// The base constructor runs with the row and custom field list before this body sets the
		/// fixed columns.
		/// </summary>
		public Case(DynamicDataRow eachRecord, string[] customFieldsToGet) : base(eachRecord, customFieldsToGet)
		{
						this.Id = GetTextValueOrNull(eachRecord, "Id");
			this.AccountId = GetTextValueOrNull(eachRecord, "AccountId");
			this.AssetId = GetTextValueOrNull(eachRecord, "AssetId");
			this.CaseNumber = GetTextValueOrNull(eachRecord, "CaseNumber");
			this.Origin = GetTextValueOrNull(eachRecord, "Origin");
			this.OwnerId = GetTextValueOrNull(eachRecord, "OwnerId");
			this.Reason = GetTextValueOrNull(eachRecord, "Reason");
			this.ContactId = GetTextValueOrNull(eachRecord, "ContactId");
			this.CreatedById = GetTextValueOrNull(eachRecord, "CreatedById");
			// The two dates are read as text and turned into nullable DateTime values by
			// ParseDate, not through a date getter.
			this.ClosedDate = ParseDate(GetTextValueOrNull(eachRecord, "ClosedDate"));
			this.CreatedDate = ParseDate(GetTextValueOrNull(eachRecord, "CreatedDate"));
			this.Description = GetTextValueOrNull(eachRecord, "Description");
			this.IsEscalated = GetBoolValueOrNull(eachRecord, "IsEscalated");
			this.LastModifiedById = GetTextValueOrNull(eachRecord, "LastModifiedById");
			this.ParentId = GetTextValueOrNull(eachRecord, "ParentId");
			this.Priority = GetTextValueOrNull(eachRecord, "Priority");
			this.Status = GetTextValueOrNull(eachRecord, "Status");
			this.Subject = GetTextValueOrNull(eachRecord, "Subject");
			this.SuppliedCompany = GetTextValueOrNull(eachRecord, "SuppliedCompany");
			this.SuppliedEmail = GetTextValueOrNull(eachRecord, "SuppliedEmail");
			this.SuppliedPhone = GetTextValueOrNull(eachRecord, "SuppliedPhone");
		}

		/// <summary>
		/// ScriptIgnore and JsonIgnore keep this and the other marked members out of
		/// JavaScriptSerializer and Json.NET output, while DataMember keeps them in DataContract
		/// serialization.
		/// </summary>
		[ScriptIgnore]
		[Newtonsoft.Json.JsonIgnore]
		[DataMember]
        public string Id { get; set; }
		
		[DataMember]
        public string AccountId { get; set; } // (Optional) The ID of the account associated with this case.
		
		[DataMember]
        public string AssetId { get; set; } 
		
		[DataMember]
		[ScriptIgnore]
		[Newtonsoft.Json.JsonIgnore]
        public string CaseNumber { get; set; } 
		
		[DataMember]
        public string Origin { get; set; } 
		
		[ScriptIgnore]
		[Newtonsoft.Json.JsonIgnore]
		[DataMember]
        public string OwnerId { get; set; } // (Optional) The owner of the case
		
		[DataMember]
        public string Reason { get; set; } // (Optional) The reason the case was opened.
		
		[DataMember]
        public string ContactId { get; set; } // (Optional) The ID of the contact associated with this case.
		
		[ScriptIgnore]
		[Newtonsoft.Json.JsonIgnore]
		[DataMember]
        public string CreatedById { get; set; } 
		
		[ScriptIgnore]
		[Newtonsoft.Json.JsonIgnore]
		[DataMember]
        public DateTime? ClosedDate { get; set; }
		
		[ScriptIgnore]
		[Newtonsoft.Json.JsonIgnore]
		[DataMember]
        public DateTime? CreatedDate { get; set; } 

        [DataMember]
        public string Description { get; set; } // (Optional) A text description of the case. This field is limited to 32 KB, approximately 8000 characters. However, the user interface might only show a portion of the characters.


		[DataMember]
        public bool IsEscalated { get; set; } // (Optional) Boolean which indicates if the case is escalated.
		
		[ScriptIgnore]
		[Newtonsoft.Json.JsonIgnore]
		[DataMember]
        public string LastModifiedById { get; set; } 
		
		[ScriptIgnore]
		[Newtonsoft.Json.JsonIgnore]
		[DataMember]
        public DateTime? LastModifiedDate { get; set; } 
		
		[DataMember]
        public string ParentId { get; set; } // (Optional)The ID of the parent of this case.
		
		[DataMember]
        public string Priority { get; set; } // (Optional) The priority of the case.
		
		[DataMember]
        public string Status { get; set; } // (Optional) The status of the case.

		[DataMember]
        public string Subject { get; set; }

		[DataMember]
        public string SuppliedCompany { get; set; } 
		
		[DataMember]
        public string SuppliedEmail { get; set; } 
		
		[DataMember]
        public string SuppliedName { get; set; }
		
		[DataMember]
        public string SuppliedPhone { get; set; } 

		
		/// <summary>
		/// Example: {"Foo__c","Bar__c"} puts ",Foo__c,Bar__c" in the slot, so the text ends with
		/// SuppliedPhone, the template's line break and indent, then ",Foo__c,Bar__c FROM Case".
		/// </summary>
		internal static string GetQueryFor(string[] customFieldsToGet){
			// Null and empty arrays both leave the slot blank, which yields only the fixed
			// columns; string.Join would throw on a null array.
			if (customFieldsToGet == null || customFieldsToGet.Length == 0)
            {
                return string.Format(SELECT_SOQL_FOR_CASE, string.Empty);
            }
            else
            {
                // Names are inserted verbatim, joined by commas, with one comma in front to follow
                // SuppliedPhone.
                return string.Format(SELECT_SOQL_FOR_CASE, string.Format(",{0}", string.Join(",", customFieldsToGet)));
            }
	    }
	}
}
