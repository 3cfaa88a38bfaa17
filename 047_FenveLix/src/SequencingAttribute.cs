/*
 * Defines a rule attribute that, per instance, maps seven HL7 versions, v24 through v281, to a
 * table type, to five accepted sort codes and to their five descriptions. All three tables are
 * filled in the constructor body, after the field initializers have created the empty
 * dictionaries. RunRule returns an empty issue array for every call.
 */
using System.Collections.Generic;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;


using TorveNor;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data;

namespace FenveLix
{
	public class SequencingAttribute : RuleAttribute
	{
		
		/// <summary>
		/// Keyed by HL7Version; a version absent here, such as v23, has no entry, and indexing the
		/// dictionary with it would throw KeyNotFoundException.
		/// </summary>
		Dictionary<HL7Version,string[]> validVersionCodes = new Dictionary<HL7Version,string[]>();
		Dictionary<HL7Version,string[]> validVersionDescriptions = new Dictionary<HL7Version,string[]>();
		Dictionary<HL7Version,HL7TableType> tableVersionTypes = new Dictionary<HL7Version,HL7TableType>();
		public SequencingAttribute()
		{
			tableVersionTypes.Add(HL7Version.v24, HL7TableType.HL7);
			tableVersionTypes.Add(HL7Version.v25, HL7TableType.HL7);
			tableVersionTypes.Add(HL7Version.v251, HL7TableType.HL7);
			tableVersionTypes.Add(HL7Version.v26, HL7TableType.HL7);
			tableVersionTypes.Add(HL7Version.v27, HL7TableType.HL7);
			tableVersionTypes.Add(HL7Version.v28, HL7TableType.HL7);
			tableVersionTypes.Add(HL7Version.v281, HL7TableType.HL7);
			// Each two-letter code is the case-insensitive variant of the one-letter code before
			// it: "A" then "AN", "D" then "DN", matching descriptions 0 to 3.
			validVersionCodes.Add(HL7Version.v24 , new string[]{"A", "AN", "D", "DN", "N"});
			validVersionCodes.Add(HL7Version.v25 , new string[]{"A", "AN", "D", "DN", "N"});
			validVersionCodes.Add(HL7Version.v251 , new string[]{"A", "AN", "D", "DN", "N"});
			validVersionCodes.Add(HL7Version.v26 , new string[]{"A", "AN", "D", "DN", "N"});
			validVersionCodes.Add(HL7Version.v27 , new string[]{"A", "AN", "D", "DN", "N"});
			validVersionCodes.Add(HL7Version.v28 , new string[]{"A", "AN", "D", "DN", "N"});
			validVersionCodes.Add(HL7Version.v281 , new string[]{"A", "AN", "D", "DN", "N"});
			// Same index order as the code arrays: "DN" is at index 3 in both, so a lookup of
			// index 3 yields "Descending, case insensitive".
			validVersionDescriptions.Add(HL7Version.v24, new string[]{"Ascending", "Ascending, case insensitive", "Descending", "Descending, case insensitive", "None"});
			validVersionDescriptions.Add(HL7Version.v25, new string[]{"Ascending", "Ascending, case insensitive", "Descending", "Descending, case insensitive", "None"});
			validVersionDescriptions.Add(HL7Version.v251, new string[]{"Ascending", "Ascending, case insensitive", "Descending", "Descending, case insensitive", "None"});
			validVersionDescriptions.Add(HL7Version.v26, new string[]{"Ascending", "Ascending, case insensitive", "Descending", "Descending, case insensitive", "None"});
			validVersionDescriptions.Add(HL7Version.v27, new string[]{"Ascending", "Ascending, case insensitive", "Descending", "Descending, case insensitive", "None"});
			validVersionDescriptions.Add(HL7Version.v28, new string[]{"Ascending", "Ascending, case insensitive", "Descending", "Descending, case insensitive", "None"});
			validVersionDescriptions.Add(HL7Version.v281, new string[]{"Ascending", "Ascending, case insensitive", "Descending", "Descending, case insensitive", "None"});
		}
		
		/// <summary>
		/// Ignores its arguments and returns a new empty ValidationIssue array.
		/// </summary>
		public override TorveNor.ValidationIssue[] RunRule (string name, object owningObject, object value)
		{
			return new TorveNor.ValidationIssue[]{};
		}
	}
}
