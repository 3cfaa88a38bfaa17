/*
 * Holds, for each HL7 version from v231 to v281, error condition codes as strings, their
 * descriptions in matching index order, and the table type, which is HL7 for every version. The
 * codes form three groups: "0" alone, a 100 range and a 200 range, with "104" added from v27 on.
 * v24 differs from every other version by mixing three word entries into its code list. RunRule
 * returns an empty issue array.
 */
using TorveNor;
using System.Collections.Generic;

			
namespace FenveLix
{
	public class MessageErrorConditionCodesAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();

		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public MessageErrorConditionCodesAttribute() : base()
		{
			// v23 is not keyed here, so an indexer lookup for v23 throws KeyNotFoundException.
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

			// Codes are strings, so "0" and "100" are compared as text, not numbers. There are 13
			// entries: "0", four 100-range codes and eight 200-range codes.
			validVersionCodes[HL7Version.v231] = new string[]{"0", "100", "101", "102", "103", "200", "201", "202", "203", "204", "205", "206", "207"};
			// v24 has 16 entries. "Success", "Errors" and "Rejection" sit at indexes 0, 2 and 7,
			// ahead of their groups, which shifts every numeric code: "100" is index 3 here but
			// index 1 in v231 and v25.
			validVersionCodes[HL7Version.v24] = new string[]{"Success", "0", "Errors", "100", "101", "102", "103", "Rejection", "200", "201", "202", "203", "204", "205", "206", "207"};
			validVersionCodes[HL7Version.v25] = new string[]{"0", "100", "101", "102", "103", "200", "201", "202", "203", "204", "205", "206", "207"};
			validVersionCodes[HL7Version.v251] = new string[]{"0", "100", "101", "102", "103", "200", "201", "202", "203", "204", "205", "206", "207"};
			validVersionCodes[HL7Version.v26] = new string[]{"0", "100", "101", "102", "103", "200", "201", "202", "203", "204", "205", "206", "207"};
			// v27 inserts "104" at index 5 for 14 entries. This moves "200" from index 5 to 6 and
			// each later code up by one; v28 and v281 repeat this list.
			validVersionCodes[HL7Version.v27] = new string[]{"0", "100", "101", "102", "103", "104", "200", "201", "202", "203", "204", "205", "206", "207"};
			validVersionCodes[HL7Version.v28] = new string[]{"0", "100", "101", "102", "103", "104", "200", "201", "202", "203", "204", "205", "206", "207"};
			validVersionCodes[HL7Version.v281] = new string[]{"0", "100", "101", "102", "103", "104", "200", "201", "202", "203", "204", "205", "206", "207"};

			// Thirteen descriptions, one per v231 code; "Message accepted" at index 0 pairs with
			// "0".
			validVersionDescriptions[HL7Version.v231] = new string[]{"Message accepted", "Segment sequence error", "Required field missing", "Data type error", "Table value not found", "Unsupported message type", "Unsupported event code", "Unsupported processing id", "Unsupported version id", "Unknown key identifier", "Duplicate key identifier", "Application record locked", "Application internal error"};
			// Empty descriptions at indexes 0, 2 and 7 line up with the three word entries in the
			// v24 code list, keeping both arrays at 16 items.
			validVersionDescriptions[HL7Version.v24] = new string[]{"", "Message accepted", "", "Segment sequence error", "Required field missing", "Data type error", "Table value not found", "", "Unsupported message type", "Unsupported event code", "Unsupported processing id", "Unsupported version id", "Unknown key identifier", "Duplicate key identifier", "Application record locked", "Application internal error"};
			validVersionDescriptions[HL7Version.v25] = new string[]{"Message accepted", "Segment sequence error", "Required field missing", "Data type error", "Table value not found", "Unsupported message type", "Unsupported event code", "Unsupported processing id", "Unsupported version id", "Unknown key identifier", "Duplicate key identifier", "Application record locked", "Application internal error"};
			validVersionDescriptions[HL7Version.v251] = new string[]{"Message accepted", "Segment sequence error", "Required field missing", "Data type error", "Table value not found", "Unsupported message type", "Unsupported event code", "Unsupported processing id", "Unsupported version id", "Unknown key identifier", "Duplicate key identifier", "Application record locked", "Application internal error"};
			validVersionDescriptions[HL7Version.v26] = new string[]{"Message accepted", "Segment sequence error", "Required field missing", "Data type error", "Table value not found", "Unsupported message type", "Unsupported event code", "Unsupported processing id", "Unsupported version id", "Unknown key identifier", "Duplicate key identifier", "Application record locked", "Application internal error"};
			// "Value too long" at index 5 pairs with "104", so each later description moves one
			// slot along with its code.
			validVersionDescriptions[HL7Version.v27] = new string[]{"Message accepted", "Segment sequence error", "Required field missing", "Data type error", "Table value not found", "Value too long", "Unsupported message type", "Unsupported event code", "Unsupported processing id", "Unsupported version id", "Unknown key identifier", "Duplicate key identifier", "Application record locked", "Application internal error"};
			validVersionDescriptions[HL7Version.v28] = new string[]{"Message accepted", "Segment sequence error", "Required field missing", "Data type error", "Table value not found", "Value too long", "Unsupported message type", "Unsupported event code", "Unsupported processing id", "Unsupported version id", "Unknown key identifier", "Duplicate key identifier", "Application record locked", "Application internal error"};
			validVersionDescriptions[HL7Version.v281] = new string[]{"Message accepted", "Segment sequence error", "Required field missing", "Data type error", "Table value not found", "Value too long", "Unsupported message type", "Unsupported event code", "Unsupported processing id", "Unsupported version id", "Unknown key identifier", "Duplicate key identifier", "Application record locked", "Application internal error"};
		}

		/// <summary>
		/// Returns a new empty array for every call; no argument is read.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
