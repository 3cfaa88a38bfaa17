/*
 * Maps one Salesforce Contact record onto a typed object and builds the SOQL statement that
 * selects it. GetQueryFor appends any custom field names to a fixed list of 34 columns. The
 * DynamicDataRow constructor passes the row and the custom field list to the SalesforceDataType
 * base, then reads each of those 34 columns back by name, in the same order. Birthdate and the two
 * LastCU dates are read as text and parsed. Several identity and audit members are hidden from
 * JSON serializers but kept for DataContract serialization.
 */
using System;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using System.Web.Script.Serialization;

	namespace Decisions.Salesforce.DataTypes
	{
		/// <summary>
		/// Only members marked DataMember take part in DataContractSerializer output for this
		/// class.
		/// </summary>
		[DataContract]
		public class Contact : SalesforceDataType
		{
        /// <summary>
        /// Select template whose {0} slot follows Title with no comma, so GetQueryFor supplies the
        /// leading comma. Columns fall into a primary Mailing address group and a second Other
        /// address group, and each one has a matching read in the row constructor. A literal brace
        /// added to this text must be doubled because string.Format parses it.
        /// </summary>
        private const string SELECT_SOQL_FOR_CONTACT = @"select 
            Id,
            AccountId, 
            AssistantName, 
            AssistantPhone,
            Birthdate,
            OwnerId,
            CreatedById,
            Department,
            Description,
            Email,
            Fax,
            HomePhone,
            LastModifiedById,
            LastCURequestDate,
            LastCUUpdateDate,
            LeadSource,
            MailingStreet,
            MailingCity,
            MailingState,
            MailingPostalCode,
            MailingCountry,
            MobilePhone,
            Salutation,
            FirstName,
            LastName,
            OtherStreet,
            OtherCity,
            OtherState,
            OtherPostalCode,
            OtherCountry,
            OtherPhone,
            Phone,
            ReportsToId,
            Title
            {0} FROM Contact";

		/// <summary>
		/// Leaves all properties null; nothing is read or parsed.
		/// </summary>
		public Contact(){}

		/// <summary>
		/// The base constructor receives the row and custom field list before this body sets the
		/// fixed columns.
		/// </summary>
		public Contact(DynamicDataRow eachRecord, string[] customFieldsToGet) : base(eachRecord, customFieldsToGet)
		{
						this.Id = GetTextValueOrNull(eachRecord, "Id");
			this.AccountId = GetTextValueOrNull(eachRecord, "AccountId");
			this.AssistantName = GetTextValueOrNull(eachRecord, "AssistantName");
			this.AssistantPhone = GetTextValueOrNull(eachRecord, "AssistantPhone");
			// Birthdate comes in as text and is converted by ParseDate into the nullable DateTime
			// property.
			this.Birthdate = ParseDate(GetTextValueOrNull(eachRecord, "Birthdate"));
			this.OwnerId = GetTextValueOrNull(eachRecord, "OwnerId");
			this.CreatedById = GetTextValueOrNull(eachRecord, "CreatedById");
			this.Department = GetTextValueOrNull(eachRecord, "Department");
			this.Description = GetTextValueOrNull(eachRecord, "Description");
			this.Email = GetTextValueOrNull(eachRecord, "Email");
			this.Fax = GetTextValueOrNull(eachRecord, "Fax");
			this.HomePhone = GetTextValueOrNull(eachRecord, "HomePhone");
			this.LastModifiedById = GetTextValueOrNull(eachRecord, "LastModifiedById");
			// Both LastCU dates take the same text-then-ParseDate path as Birthdate; their
			// properties are excluded from JSON output below.
			this.LastCURequestDate = ParseDate(GetTextValueOrNull(eachRecord, "LastCURequestDate"));
			this.LastCUUpdateDate = ParseDate(GetTextValueOrNull(eachRecord, "LastCUUpdateDate"));
			this.LeadSource = GetTextValueOrNull(eachRecord, "LeadSource");
			this.MailingStreet = GetTextValueOrNull(eachRecord, "MailingStreet");
			this.MailingCity = GetTextValueOrNull(eachRecord, "MailingCity");
			this.MailingState = GetTextValueOrNull(eachRecord, "MailingState");
			this.MailingPostalCode = GetTextValueOrNull(eachRecord, "MailingPostalCode");
			this.MailingCountry = GetTextValueOrNull(eachRecord, "MailingCountry");
			this.MobilePhone = GetTextValueOrNull(eachRecord, "MobilePhone");
			this.Salutation = GetTextValueOrNull(eachRecord, "Salutation");
			this.FirstName = GetTextValueOrNull(eachRecord, "FirstName");
			this.LastName = GetTextValueOrNull(eachRecord, "LastName");
			this.OtherStreet = GetTextValueOrNull(eachRecord, "OtherStreet");
			this.OtherCity = GetTextValueOrNull(eachRecord, "OtherCity");
			this.OtherState = GetTextValueOrNull(eachRecord, "OtherState");
			this.OtherPostalCode = GetTextValueOrNull(eachRecord, "OtherPostalCode");
			this.OtherCountry = GetTextValueOrNull(eachRecord, "OtherCountry");
			this.OtherPhone = GetTextValueOrNull(eachRecord, "OtherPhone");
			this.Phone = GetTextValueOrNull(eachRecord, "Phone");
			this.ReportsToId = GetTextValueOrNull(eachRecord, "ReportsToId");
			this.Title = GetTextValueOrNull(eachRecord, "Title");
		}

		/// <summary>
		/// ScriptIgnore and JsonIgnore keep Id out of JavaScriptSerializer and Json.NET output,
		/// while DataMember still carries it through DataContract serialization; OwnerId,
		/// CreatedById, LastModifiedById and the LastCU dates are marked the same way.
		/// </summary>
		[DataMember]
        [ScriptIgnore]
		[Newtonsoft.Json.JsonIgnore]
        public string Id { get; set; }
		
		[DataMember]
        public string AccountId { get; set; }
		
		[DataMember]
        public string AssistantName { get; set; } 
		
		[DataMember]
        public string AssistantPhone { get; set; } 
		
		/// <summary>
		/// Nullable, so a contact without a birthdate can hold null rather than a default date.
		/// </summary>
		[DataMember]
        public DateTime? Birthdate { get; set; } 
		
		[DataMember]
		[ScriptIgnore]
		[Newtonsoft.Json.JsonIgnore]
        public string OwnerId { get; set; } 
		
		[DataMember]
		[ScriptIgnore]
		[Newtonsoft.Json.JsonIgnore]
        public string CreatedById { get; set; } 
		
		[DataMember]
        public string Department { get; set; } 
		
		[DataMember]
        public string Description { get; set; } 
		
		[DataMember]
        public string Email { get; set; } 
		
		[DataMember]
        public string Fax { get; set; } 
		
		[DataMember]
        public string HomePhone { get; set; } 
		
		[DataMember]
		[ScriptIgnore]
		[Newtonsoft.Json.JsonIgnore]
        public string LastModifiedById { get; set; } 
		
		[DataMember]
		[ScriptIgnore]
		[Newtonsoft.Json.JsonIgnore]
        public DateTime? LastCURequestDate { get; set; } 
		
		[DataMember]
		[ScriptIgnore]
		[Newtonsoft.Json.JsonIgnore]
        public DateTime? LastCUUpdateDate { get; set; } 
		
		[DataMember]
        public string LeadSource { get; set; } 
		
		/// <summary>
		/// The Mailing fields form one address; Street, City, State, PostalCode and Country are
		/// read separately from their own columns.
		/// </summary>
		[DataMember]
        public string MailingStreet { get; set; } 
		
		[DataMember]
        public string MailingCity { get; set; } 
		
		[DataMember]
        public string MailingState { get; set; } 
		
		[DataMember]
        public string MailingPostalCode { get; set; } 
		
		[DataMember]
        public string MailingCountry { get; set; } 
		
		[DataMember]
        public string MobilePhone { get; set; } 
		
		[DataMember]
        public string Salutation { get; set; } 
		
		[DataMember]
        public string FirstName { get; set; } 
		
		[DataMember]
        public string LastName { get; set; } 
		
		/// <summary>
		/// The Other fields mirror the Mailing group for a second address, plus OtherPhone.
		/// </summary>
		[DataMember]
        public string OtherStreet { get; set; } 
		
		[DataMember]
        public string OtherCity { get; set; } 
		
		[DataMember]
        public string OtherState { get; set; } 
		
		[DataMember]
        public string OtherPostalCode { get; set; } 
		
		[DataMember]
        public string OtherCountry { get; set; } 
		
		[DataMember]
        public string OtherPhone { get; set; } 
		
		[DataMember]
        public string Phone { get; set; } 
		
		[DataMember]
        public string ReportsToId { get; set; } 
		
		[DataMember]
        public string Title { get; set; } 
		/// <summary>
		/// Returns the Contact select statement with custom field names appended after Title.
		/// Example: {"Foo__c"} fills the slot with ",Foo__c", giving "... Title" then the
		/// template's line break, indent and ",Foo__c FROM Contact".
		/// </summary>
		internal static string GetQueryFor(string[] customFieldsToGet){
				// A null or empty array yields only the fixed columns and keeps a null array away
				// from string.Join, which throws on null.
				if (customFieldsToGet == null || customFieldsToGet.Length == 0)
				{
					return string.Format(SELECT_SOQL_FOR_CONTACT, string.Empty);
				}
				else
				{
					// Names are joined with commas exactly as given, and one comma is put in
					// front.
					return string.Format(SELECT_SOQL_FOR_CONTACT, string.Format(",{0}", string.Join(",", customFieldsToGet)));
				}
			}
		}
	}
