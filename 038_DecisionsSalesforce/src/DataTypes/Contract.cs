/*
 * Maps one Salesforce Contract record onto a typed object and builds the SOQL statement that
 * selects it. GetQueryFor fills the template's slot with custom field names. The DynamicDataRow
 * constructor gives the row and field list to the SalesforceDataType base, then reads the 21 fixed
 * columns by the names the template selects. Dates arrive by two routes: a direct date getter for
 * ActivatedDate and StartDate, and text parsed by ParseDate for the two signing dates. EndDate
 * stays a string.
 */
using System;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using System.Web.Script.Serialization;

	namespace Decisions.Salesforce.DataTypes
	{
		[DataContract]
		public class Contract : SalesforceDataType
		{
			/// <summary>
			/// The {0} slot follows Status with no comma, so extra columns must come with a leading
			/// comma. Each listed column has a matching read in the row constructor, and any
			/// literal brace added here must be doubled for string.Format.
			/// </summary>
			private const string SELECT_SOQL_FOR_CONTRACT = @"select 
            Id,
            AccountId,
            ActivatedById,
            ActivatedDate,
            BillingStreet,
            CompanySignedId,
            CompanySignedDate,
            EndDate,
            Name,
            ContractNumber,
            OwnerId,
            StartDate,
            ContractTerm,
            CreatedById,
            CustomerSignedId,
            CustomerSignedDate,
            CustomerSignedTitle,
            Description,
            LastModifiedById,
            SpecialTerms,
            Status
            {0} FROM Contract";

		public Contract(){}

		public Contract(DynamicDataRow eachRecord, string[] customFieldsToGet) : base(eachRecord, customFieldsToGet)
		{
						this.Id = GetTextValueOrNull(eachRecord, "Id");
			this.AccountId = GetTextValueOrNull(eachRecord, "AccountId");
			this.ActivatedById = GetTextValueOrNull(eachRecord, "ActivatedById");
			// ActivatedDate and StartDate use GetDateValueOrNull directly, unlike the signing
			// dates, which go through text and ParseDate.
			this.ActivatedDate = GetDateValueOrNull(eachRecord, "ActivatedDate");
			this.BillingStreet = GetTextValueOrNull(eachRecord, "BillingStreet");
			this.CompanySignedId = GetTextValueOrNull(eachRecord, "CompanySignedId");
			this.CompanySignedDate = ParseDate(GetTextValueOrNull(eachRecord, "CompanySignedDate"));
			// EndDate is read and stored as text, so callers get the raw value rather than a
			// DateTime.
			this.EndDate = GetTextValueOrNull(eachRecord, "EndDate");
			this.Name = GetTextValueOrNull(eachRecord, "Name");
			this.ContractNumber = GetTextValueOrNull(eachRecord, "ContractNumber");
			this.OwnerId = GetTextValueOrNull(eachRecord, "OwnerId");
			this.StartDate = GetDateValueOrNull(eachRecord, "StartDate");
			this.ContractTerm = GetTextValueOrNull(eachRecord, "ContractTerm");
			this.CreatedById = GetTextValueOrNull(eachRecord, "CreatedById");
			this.CustomerSignedId = GetTextValueOrNull(eachRecord, "CustomerSignedId");
			this.CustomerSignedDate = ParseDate(GetTextValueOrNull(eachRecord, "CustomerSignedDate"));
			this.CustomerSignedTitle = GetTextValueOrNull(eachRecord, "CustomerSignedTitle");
			this.Description = GetTextValueOrNull(eachRecord, "Description");
			this.LastModifiedById = GetTextValueOrNull(eachRecord, "LastModifiedById");
			this.SpecialTerms = GetTextValueOrNull(eachRecord, "SpecialTerms");
			this.Status = GetTextValueOrNull(eachRecord, "Status");
		}

		/// <summary>
		/// JsonIgnore and ScriptIgnore keep Id, like CreatedById and LastModifiedById, out of
		/// Json.NET and JavaScriptSerializer output, while DataMember keeps it in DataContract
		/// serialization.
		/// </summary>
		[DataMember]
		[Newtonsoft.Json.JsonIgnore]
		[ScriptIgnore]
		public string Id { get; set; }
		
		[DataMember]
        public string AccountId { get; set; } 
		
		[DataMember]
        public string ActivatedById { get; set; } 
		
		[DataMember]
        public DateTime? ActivatedDate { get; set; } 
		
		[DataMember]
        public string BillingStreet { get; set; } 
		
		[DataMember]
        public string CompanySignedId { get; set; } 
		
		[DataMember]
        public DateTime? CompanySignedDate { get; set; } 
		
		[DataMember]
        public string EndDate { get; set; } 
		
		[DataMember]
        public string Name { get; set; } 
		
		[DataMember]
        public string ContractNumber { get; set; } 
		
		[DataMember]
        public string OwnerId { get; set; } 
		
		[DataMember]
        public DateTime? StartDate { get; set; } 
		
		[DataMember]
        public string ContractTerm { get; set; } 
		
		[DataMember]
		[ScriptIgnore]
		[Newtonsoft.Json.JsonIgnore]
        public string CreatedById { get; set; } 
		
		[DataMember]
        public string CustomerSignedId { get; set; } 
		
		[DataMember]
        public DateTime? CustomerSignedDate { get; set; } 
		
		[DataMember]
        public string CustomerSignedTitle { get; set; } 
		
		[DataMember]
        public string Description { get; set; } 
		
		[DataMember]
		[ScriptIgnore]
		[Newtonsoft.Json.JsonIgnore]
        public string LastModifiedById { get; set; } 
		
		[DataMember]
        public string SpecialTerms { get; set; } 
		
		[DataMember]
        public string Status { get; set; } 
		/// <summary>
		/// Example: {"Foo__c","Bar__c"} fills the slot with ",Foo__c,Bar__c", so the query ends
		/// "Status" then the template's line break and indent, then ",Foo__c,Bar__c FROM Contract".
		/// A null or empty array leaves the slot blank and skips string.Join, which throws on null.
		/// </summary>
		internal static string GetQueryFor(string[] customFieldsToGet){
				if (customFieldsToGet == null || customFieldsToGet.Length == 0)
				{
					return string.Format(SELECT_SOQL_FOR_CONTRACT, string.Empty);
				}
				else
				{
					return string.Format(SELECT_SOQL_FOR_CONTRACT, string.Format(",{0}", string.Join(",", customFieldsToGet)));
				}
			}
		}
	}
