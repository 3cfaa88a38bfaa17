/*
 * Builds, for each HL7 version from v23 to v281, a list of accepted value-type codes, a list of
 * descriptions that pairs with it by position, and a table-type marker. All three dictionaries are
 * filled in the constructor, so they are complete once the object exists. RunRule returns a new
 * empty issue array whatever name, owner or value it is given, so a call to it reports no issues.
 */
using TorveNor;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic; 

namespace FenveLix
{
	/// <summary>
	/// This class contains validation rules for 'Value Type' codes
	/// for the .NET ValueTypeAttribute object. The resulting Decisions
	/// rule has attribute name "ValueType" and takes a string value
	/// that corresponds to the value the ValueType object stores.
	/// Each ValueType object can be stored as its name
	/// (i.e. "PN" for the "Person Name" ValueType), code (i.e. "PN"), or 
	/// one of the allowed alternate descriptions for the table value 
	/// (i.e. "Person Name").
	/// </summary>
	public class ValueTypeAttribute : RuleAttribute
	{
		/// <summary>
		/// Maps each HL7 version to its accepted value-type codes. Entries are set with the
		/// indexer, so setting a version a second time replaces its array instead of throwing.
		/// </summary>
		private Dictionary<HL7Version, String[]> validVersionCodes = 
			new Dictionary<HL7Version, String[]>(); 
		/// <summary>
		/// Maps each HL7 version to descriptions that line up with the code array by index. For
		/// example, in v23 index 13 holds "PN" in the codes and "Person Name" here.
		/// </summary>
		private Dictionary<HL7Version, String[]> validVersionDescriptions = 
			new Dictionary<HL7Version, String[]>();
        /// <summary>
        /// Records, for each version, which kind of table the codes belong to. The constructor sets
        /// each of the nine versions to HL7.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes =
			new Dictionary<HL7Version, HL7TableType>();

		/// <summary>
		/// Constructs a attribute for the Value Type,
		/// enforcing the HL7 definitions of the value type.
		/// </summary>
		public ValueTypeAttribute()
		{
			// Make each version type an HL7 defined table until HL7 decides to change it
			tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
			// Unlike several sibling attributes, this table includes v231, so lookups by v231 find
			// an entry in all three dictionaries.
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            // A version not listed in these assignments has no key, and reading it through the
            // Dictionary indexer throws KeyNotFoundException.
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            #region codes
            // The v23 list has 26 codes and is the only one before v27 that contains "ID". Its
            // description list also has 26 entries, with "Coded Value" at index 10 beside "ID".
            validVersionCodes[HL7Version.v23] = new String[] {"AD",
				"CE",
				"CF",
				"CK",
				"CN",
				"CP",
				"CX",
				"DT",
				"ED",
				"FT",
				"ID",
				"MO",
				"NM",
				"PN",
				"RP",
				"SN",
				"ST",
				"TM",
				"TN",
				"TS",
				"TX",
				"XAD",
				"XCN",
				"XON",
				"XPN",
				"XTN"};

			// v231 drops "ID", leaving 25 codes. Every later code from "MO" onward moves up one
			// place, so "PN" moves from index 13 to 12, and the v231 descriptions shift the same
			// way.
			validVersionCodes[HL7Version.v231] = new String[] {"AD",
				"CE",
				"CF",
				"CK",
				"CN",
				"CP",
				"CX",
				"DT",
				"ED",
				"FT",
				"MO",
				"NM",
				"PN",
				"RP",
				"SN",
				"ST",
				"TM",
				"TN",
				"TS",
				"TX",
				"XAD",
				"XCN",
				"XON",
				"XPN",
				"XTN"};

			// Same 25 codes, in the same order, as v231.
			validVersionCodes[HL7Version.v24] = new String[] {"AD",
				"CE",
				"CF",
				"CK",
				"CN",
				"CP",
				"CX",
				"DT",
				"ED",
				"FT",
				"MO",
				"NM",
				"PN",
				"RP",
				"SN",
				"ST",
				"TM",
				"TN",
				"TS",
				"TX",
				"XAD",
				"XCN",
				"XON",
				"XPN",
				"XTN"};

			// Same 25 codes, in the same order, as v231 and v24.
			validVersionCodes[HL7Version.v25] = new String[] {"AD",
				"CE",
				"CF",
				"CK",
				"CN",
				"CP",
				"CX",
				"DT",
				"ED",
				"FT",
				"MO",
				"NM",
				"PN",
				"RP",
				"SN",
				"ST",
				"TM",
				"TN",
				"TS",
				"TX",
				"XAD",
				"XCN",
				"XON",
				"XPN",
				"XTN"};
                             
			// Same 25 codes as v25. The description list for v251 is also unchanged, so the index
			// pairing stays the same.
			validVersionCodes[HL7Version.v251] = new String[] {"AD",
				"CE",
				"CF",
				"CK",
				"CN",
				"CP",
				"CX",
				"DT",
				"ED",
				"FT",
				"MO",
				"NM",
				"PN",
				"RP",
				"SN",
				"ST",
				"TM",
				"TN",
				"TS",
				"TX",
				"XAD",
				"XCN",
				"XON",
				"XPN",
				"XTN"};

			// v26 keeps 25 entries but puts "CWE" at index 1, where earlier versions had "CE". It
			// also puts "DTM" at index 18, where "TS" stood.
			validVersionCodes[HL7Version.v26] = new String[] {"AD",
				"CWE",
				"CF",
				"CK",
				"CN",
				"CP",
				"CX",
				"DT",
				"ED",
				"FT",
				"MO",
				"NM",
				"PN",
				"RP",
				"SN",
				"ST",
				"TM",
				"TN",
				"DTM",
				"TX",
				"XAD",
				"XCN",
				"XON",
				"XPN",
				"XTN"};

			// From v27 the list grows to 31 codes and adds "CNE", "DR", "DTM", "ID", "IS", "MA"
			// and "NA". "CE" and "TS" no longer appear, so a check against this array would reject
			// them for v27 and later.
			validVersionCodes[HL7Version.v27] = new String[] {"AD",
				"CNE",
				"CWE",
				"CF",
				"CK",
				"CN",
				"CP",
				"CX",
				"DR",
				"DT",
				"DTM",
				"ED",
				"FT",
				"ID",
				"IS",
				"MA",
				"MO",
				"NA",
				"NM",
				"PN",
				"RP",
				"SN",
				"ST",
				"TM",
				"TN",
				"TX",
				"XAD",
				"XCN",
				"XON",
				"XPN",
				"XTN"};

			// Identical to the v27 list, with 31 codes in the same order.
			validVersionCodes[HL7Version.v28] = new String[] {"AD",
				"CNE",
				"CWE",
				"CF",
				"CK",
				"CN",
				"CP",
				"CX",
				"DR",
				"DT",
				"DTM",
				"ED",
				"FT",
				"ID",
				"IS",
				"MA",
				"MO",
				"NA",
				"NM",
				"PN",
				"RP",
				"SN",
				"ST",
				"TM",
				"TN",
				"TX",
				"XAD",
				"XCN",
				"XON",
				"XPN",
				"XTN"};

			// Identical to the v27 and v28 lists, so all three newest versions accept the same
			// codes.
			validVersionCodes[HL7Version.v281] = new String[] {"AD",
				"CNE",
				"CWE",
				"CF",
				"CK",
				"CN",
				"CP",
				"CX",
				"DR",
				"DT",
				"DTM",
				"ED",
				"FT",
				"ID",
				"IS",
				"MA",
				"MO",
				"NA",
				"NM",
				"PN",
				"RP",
				"SN",
				"ST",
				"TM",
				"TN",
				"TX",
				"XAD",
				"XCN",
				"XON",
				"XPN",
				"XTN"};
			
			#endregion			

			#region descriptions			

			// Holds 26 descriptions, one for each v23 code at the same index. Strings are matched
			// as written, including the trailing period in "String Data.".
			validVersionDescriptions[HL7Version.v23] = new String[] {"Address",
				"Coded Entry",
				"Coded Element With Formatted Values",
				"Composite ID With Check Digit",
				"Composite ID And Name",
				"Composite Price",
				"Extended Composite ID With Check Digit",
				"Date",
				"Encapsulated Data",
				"Formatted Text (Display)",
				"Coded Value",
				"Money",
				"Numeric",
				"Person Name",
				"Reference Pointer",
				"Structured Numeric",
				"String Data.",
				"Time",
				"Telephone Number",
				"Time Stamp (Date & Time)",
				"Text Data (Display)",
				"Extended Address",
				"Extended Composite Name And Number For Persons",
				"Extended Composite Name And Number For Organizations",
				"Extended Person Name",
				"Extended Telecommunications Number"};

			// Has 25 entries because "Coded Value" is removed together with the "ID" code, which
			// keeps the two arrays aligned by index.
			validVersionDescriptions[HL7Version.v231] = new String[] {"Address",
				"Coded Entry",
				"Coded Element With Formatted Values",
				"Composite ID With Check Digit",
				"Composite ID And Name",
				"Composite Price",
				"Extended Composite ID With Check Digit",
				"Date",
				"Encapsulated Data",
				"Formatted Text (Display)",
				"Money",
				"Numeric",
				"Person Name",
				"Reference Pointer",
				"Structured Numeric",
				"String Data.",
				"Time",
				"Telephone Number",
				"Time Stamp (Date & Time)",
				"Text Data (Display)",
				"Extended Address",
				"Extended Composite Name And Number For Persons",
				"Extended Composite Name And Number For Organizations",
				"Extended Person Name",
				"Extended Telecommunications Number"};

			// Same 25 descriptions as v231.
			validVersionDescriptions[HL7Version.v24] = new String[] {"Address",
				"Coded Entry",
				"Coded Element With Formatted Values",
				"Composite ID With Check Digit",
				"Composite ID And Name",
				"Composite Price",
				"Extended Composite ID With Check Digit",
				"Date",
				"Encapsulated Data",
				"Formatted Text (Display)",
				"Money",
				"Numeric",
				"Person Name",
				"Reference Pointer",
				"Structured Numeric",
				"String Data.",
				"Time",
				"Telephone Number",
				"Time Stamp (Date & Time)",
				"Text Data (Display)",
				"Extended Address",
				"Extended Composite Name And Number For Persons",
				"Extended Composite Name And Number For Organizations",
				"Extended Person Name",
				"Extended Telecommunications Number"};

			// Same 25 descriptions as v231 and v24.
			validVersionDescriptions[HL7Version.v25] = new String[] {"Address",
				"Coded Entry",
				"Coded Element With Formatted Values",
				"Composite ID With Check Digit",
				"Composite ID And Name",
				"Composite Price",
				"Extended Composite ID With Check Digit",
				"Date",
				"Encapsulated Data",
				"Formatted Text (Display)",
				"Money",
				"Numeric",
				"Person Name",
				"Reference Pointer",
				"Structured Numeric",
				"String Data.",
				"Time",
				"Telephone Number",
				"Time Stamp (Date & Time)",
				"Text Data (Display)",
				"Extended Address",
				"Extended Composite Name And Number For Persons",
				"Extended Composite Name And Number For Organizations",
				"Extended Person Name",
				"Extended Telecommunications Number"};
                             
			// Same 25 descriptions as v25.
			validVersionDescriptions[HL7Version.v251] = new String[] {"Address",
				"Coded Entry",
				"Coded Element With Formatted Values",
				"Composite ID With Check Digit",
				"Composite ID And Name",
				"Composite Price",
				"Extended Composite ID With Check Digit",
				"Date",
				"Encapsulated Data",
				"Formatted Text (Display)",
				"Money",
				"Numeric",
				"Person Name",
				"Reference Pointer",
				"Structured Numeric",
				"String Data.",
				"Time",
				"Telephone Number",
				"Time Stamp (Date & Time)",
				"Text Data (Display)",
				"Extended Address",
				"Extended Composite Name And Number For Persons",
				"Extended Composite Name And Number For Organizations",
				"Extended Person Name",
				"Extended Telecommunications Number"};

			// Same 25 strings as v25, even though the v26 code list changed at indexes 1 and 18.
			validVersionDescriptions[HL7Version.v26] = new String[] {"Address",
				"Coded Entry",
				"Coded Element With Formatted Values",
				"Composite ID With Check Digit",
				"Composite ID And Name",
				"Composite Price",
				"Extended Composite ID With Check Digit",
				"Date",
				"Encapsulated Data",
				"Formatted Text (Display)",
				"Money",
				"Numeric",
				"Person Name",
				"Reference Pointer",
				"Structured Numeric",
				"String Data.",
				"Time",
				"Telephone Number",
				"Time Stamp (Date & Time)",
				"Text Data (Display)",
				"Extended Address",
				"Extended Composite Name And Number For Persons",
				"Extended Composite Name And Number For Organizations",
				"Extended Person Name",
				"Extended Telecommunications Number"};

			// Has 31 entries that follow the v27 code order. For example, index 8 pairs "DR" with
			// "Date/Time Range" and index 10 pairs "DTM" with "Time Stamp (Date & Time)".
			validVersionDescriptions[HL7Version.v27] = new String[] {"Address",
				"Coded with No Exceptions",
				"Coded Entry",
				"Coded Element With Formatted Values",
				"Composite ID With Check Digit",
				"Composite ID And Name",
				"Composite Price",
				"Extended Composite ID With Check Digit",
				"Date/Time Range",
				"Date",
				"Time Stamp (Date & Time)",
				"Encapsulated Data",
				"Formatted Text (Display)",
				"Coded Value for HL7 Defined Tables",
				"Coded Value for User-Defined Tables",
				"Multiplexed Array",
				"Money",
				"Numeric Array",
				"Numeric",
				"Person Name",
				"Reference Pointer",
				"Structured Numeric",
				"String Data.",
				"Time",
				"Telephone Number",
				"Text Data (Display)",
				"Extended Address",
				"Extended Composite Name And Number For Persons",
				"Extended Composite Name And Number For Organizations",
				"Extended Person Name",
				"Extended Telecommunications Number"};

			// Same 31 descriptions as v27, matching the unchanged v28 code list.
			validVersionDescriptions[HL7Version.v28] = new String[] {"Address",
				"Coded with No Exceptions",
				"Coded Entry",
				"Coded Element With Formatted Values",
				"Composite ID With Check Digit",
				"Composite ID And Name",
				"Composite Price",
				"Extended Composite ID With Check Digit",
				"Date/Time Range",
				"Date",
				"Time Stamp (Date & Time)",
				"Encapsulated Data",
				"Formatted Text (Display)",
				"Coded Value for HL7 Defined Tables",
				"Coded Value for User-Defined Tables",
				"Multiplexed Array",
				"Money",
				"Numeric Array",
				"Numeric",
				"Person Name",
				"Reference Pointer",
				"Structured Numeric",
				"String Data.",
				"Time",
				"Telephone Number",
				"Text Data (Display)",
				"Extended Address",
				"Extended Composite Name And Number For Persons",
				"Extended Composite Name And Number For Organizations",
				"Extended Person Name",
				"Extended Telecommunications Number"};

			// Same 31 descriptions as v27 and v28.
			validVersionDescriptions[HL7Version.v281] = new String[] {"Address",
				"Coded with No Exceptions",
				"Coded Entry",
				"Coded Element With Formatted Values",
				"Composite ID With Check Digit",
				"Composite ID And Name",
				"Composite Price",
				"Extended Composite ID With Check Digit",
				"Date/Time Range",
				"Date",
				"Time Stamp (Date & Time)",
				"Encapsulated Data",
				"Formatted Text (Display)",
				"Coded Value for HL7 Defined Tables",
				"Coded Value for User-Defined Tables",
				"Multiplexed Array",
				"Money",
				"Numeric Array",
				"Numeric",
				"Person Name",
				"Reference Pointer",
				"Structured Numeric",
				"String Data.",
				"Time",
				"Telephone Number",
				"Text Data (Display)",
				"Extended Address",
				"Extended Composite Name And Number For Persons",
				"Extended Composite Name And Number For Organizations",
				"Extended Person Name",
				"Extended Telecommunications Number"};
			
			#endregion
		}

		#region RuleAttribute Members
		/// <summary>
		/// This method is called when a rule engine needs to determine 
		/// if an object is valid.
		/// </summary>
		/// <param name="name">Name of rule (entity/attribute) being checked</param>
		/// <param name="owningObject">object that owns data</param>
		/// <param name="value">value of owningObject</param>
		/// <returns>any issues with the rule</returns>
		public override ValidationIssue[] RunRule(String name, object owningObject, object value)
		{	
			// Returns a fresh zero-length array instead of null, so a caller can check Length or
			// loop over it without a null test.
			return new ValidationIssue[0];
		}
		#endregion
	}
}
