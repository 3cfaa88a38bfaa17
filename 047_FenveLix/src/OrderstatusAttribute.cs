/*
 * Defines a rule attribute that carries the order status table for HL7 versions v23 through v281.
 * It holds the allowed status codes, a parallel list of their descriptions, and the table type,
 * which is HL7 for every version. The constructor builds all three dictionaries each time an
 * instance is created, keyed by the same nine versions, and every version receives the same
 * nine-code list. RunRule, the RuleAttribute override, returns no issues for any input.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.ServiceLayer;

namespace FenveLix
{
    /// <summary>
    /// The tables are instance fields rather than static ones, so every attribute instance builds
    /// and owns its own nine-entry dictionaries.
    /// </summary>
    public class OrderstatusAttribute : RuleAttribute
    {
        /// <summary>
        /// Holds the codes for each version. Each array is index-aligned with the matching array in
        /// validVersionDescriptions, so both must keep nine entries in the same order.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Holds the table kind for each version, which is HL7 throughout this class, set for the
        /// same keys as the two lists.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public OrderstatusAttribute() : base()
        {
            // Indexer assignment adds or overwrites. Repeating a version here would silently
            // replace the earlier entry, whereas Add would throw.
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // The codes run in alphabetical order, from A through SC. A code's position selects
            // its description: "CM" sits at index 2 and pairs with "Order is completed".
            validVersionCodes[HL7Version.v23] = new string[]
            {
                "A",
                "CA",
                "CM",
                "DC",
                "ER",
                "HD",
                "IP",
                "RP",
                "SC"
            };

            // This is the same list as v23 but a separate array instance, so an edit to one
            // version's list does not carry into another's.
            validVersionCodes[HL7Version.v231] = new string[]
            {
                "A",
                "CA",
                "CM",
                "DC",
                "ER",
                "HD",
                "IP",
                "RP",
                "SC"
            };
            validVersionCodes[HL7Version.v24] = new string[]
            {
                "A",
                "CA",
                "CM",
                "DC",
                "ER",
                "HD",
                "IP",
                "RP",
                "SC"
            };

            validVersionCodes[HL7Version.v25] = new string[]
            {
                "A",
                "CA",
                "CM",
                "DC",
                "ER",
                "HD",
                "IP",
                "RP",
                "SC"
            };

            validVersionCodes[HL7Version.v251] = new string[]
            {
                "A",
                "CA",
                "CM",
                "DC",
                "ER",
                "HD",
                "IP",
                "RP",
                "SC"
            };

            // The deeper indentation in this array changes nothing; its contents match the other
            // versions' lists entry for entry.
            validVersionCodes[HL7Version.v26] = new string[]
            {
                 "A",
                 "CA",
                 "CM",
                 "DC",
                 "ER",
                 "HD",
                 "IP",
                 "RP",
                 "SC"
            };

            validVersionCodes[HL7Version.v27] = new string[]
            {
                "A",
                "CA",
                "CM",
                "DC",
                "ER",
                "HD",
                "IP",
                "RP",
                "SC"
            };

            validVersionCodes[HL7Version.v28] = new string[]
            {
                "A",
                "CA",
                "CM",
                "DC",
                "ER",
                "HD",
                "IP",
                "RP",
                "SC"
            };
			// v281 is the last version keyed, so any later version has no entry in these tables.
			validVersionCodes[HL7Version.v281] = new string[]
			{
				"A",
				"CA",
				"CM",
				"DC",
				"ER",
				"HD",
				"IP",
				"RP",
				"SC"
			};
			
            // The descriptions follow the code order exactly. "A" at index 0 is "Some, but not
            // all, results available", and "SC" at index 8 is "In process, scheduled". Reordering
            // either list on its own would mismatch every pair after the change.
            validVersionDescriptions[HL7Version.v23] = new string[]
            {
                "Some, but not all, results available",
                "Order was canceled",
                "Order is completed",
                "Order was discontinued",
                "Error, order not found",
                "Order is on hold",
                "In process, unspecified",
                "Order has been replaced",
                "In process, scheduled"
            };

            validVersionDescriptions[HL7Version.v231] = new string[]
            {
                "Some, but not all, results available",
                "Order was canceled",
                "Order is completed",
                "Order was discontinued",
                "Error, order not found",
                "Order is on hold",
                "In process, unspecified",
                "Order has been replaced",
                "In process, scheduled"
            };

            validVersionDescriptions[HL7Version.v24] = new string[]
            {
                "Some, but not all, results available",
                "Order was canceled",
                "Order is completed",
                "Order was discontinued",
                "Error, order not found",
                "Order is on hold",
                "In process, unspecified",
                "Order has been replaced",
                "In process, scheduled"
            };

            validVersionDescriptions[HL7Version.v25] = new string[]
            {
                "Some, but not all, results available",
                "Order was canceled",
                "Order is completed",
                "Order was discontinued",
                "Error, order not found",
                "Order is on hold",
                "In process, unspecified",
                "Order has been replaced",
                "In process, scheduled"
            };

            validVersionDescriptions[HL7Version.v251] = new string[]
            {
                "Some, but not all, results available",
                "Order was canceled",
                "Order is completed",
                "Order was discontinued",
                "Error, order not found",
                "Order is on hold",
                "In process, unspecified",
                "Order has been replaced",
                "In process, scheduled"
            };

            validVersionDescriptions[HL7Version.v26] = new string[]
            {
                "Some, but not all, results available",
                "Order was canceled",
                "Order is completed",
                "Order was discontinued",
                "Error, order not found",
                "Order is on hold",
                "In process, unspecified",
                "Order has been replaced",
                "In process, scheduled"
            };

            validVersionDescriptions[HL7Version.v27] = new string[]
            {
                "Some, but not all, results available",
                "Order was canceled",
                "Order is completed",
                "Order was discontinued",
                "Error, order not found",
                "Order is on hold",
                "In process, unspecified",
                "Order has been replaced",
                "In process, scheduled"
            };

            validVersionDescriptions[HL7Version.v28] = new string[]
            {
                "Some, but not all, results available",
                "Order was canceled",
                "Order is completed",
                "Order was discontinued",
                "Error, order not found",
                "Order is on hold",
                "In process, unspecified",
                "Order has been replaced",
                "In process, scheduled"
            };
			// This is the last set, for v281, and it matches the other eight description lists
			// item for item.
			validVersionDescriptions[HL7Version.v281] = new string[]
			{
				"Some, but not all, results available",
				"Order was canceled",
				"Order is completed",
				"Order was discontinued",
				"Error, order not found",
				"Order is on hold",
				"In process, unspecified",
				"Order has been replaced",
				"In process, scheduled"
			}; 
		}

        /// <summary>
        /// Returns a new empty array on each call regardless of name, owningObject or value, null
        /// included, so this rule never yields a ValidationIssue.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
