/*
 * Asset holds one Salesforce asset record, filled column by column from a query result row through
 * the base class's typed read helpers. Its DataMember properties carry it through data-contract
 * serialization, while the properties also marked ScriptIgnore and JsonIgnore are left out of JSON
 * output.
 */
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using System;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
namespace Decisions.Salesforce.DataTypes
{
    [DataContract]
    public class Asset : SalesforceDataType
    {
        private const string SELECT_SOQL_FOR_ASSET = @"select 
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
            SuppliedName,
            SuppliedPhone
            {0} FROM Case";

        public Asset()
        {
        }
        /// <summary>
        /// The base constructor receives the row and the custom field names first. Each standard
        /// column is then read by its exact name, text values as strings, booleans through
        /// GetBoolValueOrNull and counts through GetIntValueOrNull.
        /// </summary>
        public Asset(DynamicDataRow eachRecord, string[] customFieldsToGet) : base(eachRecord, customFieldsToGet)
        {
            Id = GetTextValueOrNull(eachRecord, "Id");
            AccountId = GetTextValueOrNull(eachRecord, "AccountId");
            IsCompetitorProduct = GetBoolValueOrNull(eachRecord, "IsCompetitorProduct");
            ContactId = GetTextValueOrNull(eachRecord, "ContactId");
            CreatedById = GetTextValueOrNull(eachRecord, "CreatedById");
            Description = GetTextValueOrNull(eachRecord, "Description");
            // The date columns are read as text and then converted by ParseDate, so the date
            // format is handled by that helper and not by the row.
            InstallDate = ParseDate(GetTextValueOrNull(eachRecord, "InstallDate"));
            LastModifiedById = GetTextValueOrNull(eachRecord, "LastModifiedById");
            // Price is read with the integer helper and stored in an int property, so any
            // fractional part of the value cannot be held here.
            Price = GetIntValueOrNull(eachRecord, "Price");
            Product2Id = GetTextValueOrNull(eachRecord, "Product2Id");
            ProductCode = GetTextValueOrNull(eachRecord, "ProductCode");
            ProductDescription = GetTextValueOrNull(eachRecord, "ProductDescription");
            ProductFamily = GetTextValueOrNull(eachRecord, "ProductFamily");
            PurchaseDate = ParseDate(GetTextValueOrNull(eachRecord, "PurchaseDate"));
            Quantity = GetIntValueOrNull(eachRecord, "Quantity");
            SerialNumber = GetTextValueOrNull(eachRecord, "SerialNumber");
            Status = GetTextValueOrNull(eachRecord, "Status");
            UsageEndDate = ParseDate(GetTextValueOrNull(eachRecord, "UsageEndDate"));
        }
        /// <summary>
        /// Id is kept for data-contract serialization but left out of both JavaScriptSerializer and
        /// Json.NET output, so a serialized record body does not carry its own id.
        /// </summary>
        [ScriptIgnore, JsonIgnore, DataMember]
        public string Id { get; set; }
        [DataMember]
        public string AccountId { get; set; }
        [DataMember]
        public bool IsCompetitorProduct { get; set; }
        [DataMember]
        public string ContactId { get; set; }
        /// <summary>
        /// CreatedById is likewise left out of JSON output while still being a data member.
        /// </summary>
        [ScriptIgnore, JsonIgnore, DataMember]
        public string CreatedById { get; set; }
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// The dates are nullable, so a missing date stays null rather than becoming
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? InstallDate { get; set; }
        [DataMember]
        public string LastModifiedById { get; set; }
        [DataMember]
        public int Price { get; set; }
        [DataMember]
        public string Product2Id { get; set; }
        [DataMember]
        public string ProductCode { get; set; }
        [DataMember]
        public string ProductDescription { get; set; }
        [DataMember]
        public string ProductFamily { get; set; }
        [DataMember]
        public DateTime? PurchaseDate { get; set; }
        [DataMember]
        public int Quantity { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public DateTime? UsageEndDate { get; set; }
    }
}
