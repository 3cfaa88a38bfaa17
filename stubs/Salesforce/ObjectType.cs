// Stand-in for the Salesforce REST API: what it knows of each standard object, so that it can fill
// the fields the server owns (ids, audit fields, auto-numbers, compound names).
using System;
using System.Collections.Generic;
using System.Linq;

namespace SalesforceServer
{
    public class ObjectType
    {
        public static readonly List<ObjectType> Standard = new List<ObjectType>
        {
            new ObjectType("Account", "001", "Accounts"),
            new ObjectType("Contact", "003", "Contacts") { PersonName = true },
            new ObjectType("Case", "500", "Cases") { AutoNumberField = "CaseNumber" },
            new ObjectType("Contract", "800", "Contracts") { AutoNumberField = "ContractNumber" },
            new ObjectType("Quote", "0Q0", "Quotes") { AutoNumberField = "QuoteNumber" },
            new ObjectType("Opportunity", "006", "Opportunities"),
            new ObjectType("OpportunityLineItem", "00k", "Opportunity Products"),
            new ObjectType("Task", "00T", "Tasks"),
            new ObjectType("Product2", "01t", "Products"),
            new ObjectType("PricebookEntry", "01u", "Price Book Entries"),
            new ObjectType("User", "005", "Users") { PersonName = true },
            new ObjectType("Document", "015", "Documents") { BlobField = "Body" },
            new ObjectType("ContentVersion", "068", "Content Versions") { BlobField = "VersionData" },
            new ObjectType("Lead", "00Q", "Leads") { PersonName = true },
            new ObjectType("Campaign", "701", "Campaigns"),
            new ObjectType("Asset", "02i", "Assets")
        };

        public ObjectType(string name, string keyPrefix, string labelPlural)
        {
            Name = name;
            KeyPrefix = keyPrefix;
            LabelPlural = labelPlural;
        }

        public string Name { get; private set; }

        public string KeyPrefix { get; private set; }

        public string LabelPlural { get; private set; }

        /// <summary>Name is FirstName and LastName, as for people.</summary>
        public bool PersonName { get; private set; }

        /// <summary>A field the server numbers 00001000, 00001001, ...</summary>
        public string AutoNumberField { get; private set; }

        /// <summary>The field that holds the uploaded file; queries answer the address of its bytes.</summary>
        public string BlobField { get; private set; }

        public static ObjectType Find(string name)
        {
            return Standard.FirstOrDefault(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
