/*
 * Holds a five-code table with parallel descriptions for nine HL7 versions, v23 through v281, all
 * marked with the HL7 table type. Every version gets the same codes in the same order, so a code's
 * index and description do not change between versions. The constructor fills all three
 * dictionaries with identical keys. RunRule returns an empty issue list and does not read the
 * tables.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class InvocationeventAttribute : RuleAttribute
    {
        /// <summary>
        /// Codes per version; each array is parallel to the description array under the same key,
        /// so pairing is by index.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Five entries per version, matching the five codes. For example, index 2 pairs "R" with
        /// "At time service is completed", and index 3 pairs "S" with "At time service is started".
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every version maps to HL7, so the table type does not vary here.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Field initializers create the dictionaries before this body runs. Each version is added
        /// once per table, since a repeated key would make Dictionary.Add throw ArgumentException
        /// and fail construction.
        /// </summary>
        public InvocationeventAttribute() : base()
        {
            tableVersionTypes.Add(HL7Version.v23, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v231, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v24, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v25, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v251, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v26, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v27, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v28, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v281, HL7TableType.HL7);
            // The same five codes, D, O, R, S and T, are repeated for every version, each in its
            // own array instance.
            validVersionCodes.Add(HL7Version.v23, new string[]{"D","O","R","S","T"});
            validVersionCodes.Add(HL7Version.v231, new string[]{"D","O","R","S","T"});
            validVersionCodes.Add(HL7Version.v24, new string[]{"D","O","R","S","T"});
            validVersionCodes.Add(HL7Version.v25, new string[]{"D","O","R","S","T"});
            validVersionCodes.Add(HL7Version.v251, new string[]{"D","O","R","S","T"});
            validVersionCodes.Add(HL7Version.v26, new string[]{"D","O","R","S","T"});
            validVersionCodes.Add(HL7Version.v27, new string[]{"D","O","R","S","T"});
            validVersionCodes.Add(HL7Version.v28, new string[]{"D","O","R","S","T"});
            validVersionCodes.Add(HL7Version.v281, new string[]{"D","O","R","S","T"});
            // Index 0 pairs "D" with "On discharge", and index 4 pairs "T" with "At a designated
            // date/time". Reordering either array without the other would break this pairing.
            validVersionDescriptions.Add(HL7Version.v23, new string[]{"On discharge", "On receipt of order", "At time service is completed", "At time service is started", "At a designated date/time"});
            validVersionDescriptions.Add(HL7Version.v231, new string[]{"On discharge", "On receipt of order", "At time service is completed", "At time service is started", "At a designated date/time"});
            validVersionDescriptions.Add(HL7Version.v24, new string[]{"On discharge", "On receipt of order", "At time service is completed", "At time service is started", "At a designated date/time"});
            validVersionDescriptions.Add(HL7Version.v25, new string[]{"On discharge", "On receipt of order", "At time service is completed", "At time service is started", "At a designated date/time"});
            validVersionDescriptions.Add(HL7Version.v251, new string[]{"On discharge", "On receipt of order", "At time service is completed", "At time service is started", "At a designated date/time"});
            validVersionDescriptions.Add(HL7Version.v26, new string[]{"On discharge", "On receipt of order", "At time service is completed", "At time service is started", "At a designated date/time"});
            validVersionDescriptions.Add(HL7Version.v27, new string[]{"On discharge", "On receipt of order", "At time service is completed", "At time service is started", "At a designated date/time"});
            validVersionDescriptions.Add(HL7Version.v28, new string[]{"On discharge", "On receipt of order", "At time service is completed", "At time service is started", "At a designated date/time"});
            validVersionDescriptions.Add(HL7Version.v281, new string[]{"On discharge", "On receipt of order", "At time service is completed", "At time service is started", "At a designated date/time"});
        }

        /// <summary>
        /// Produces a fresh zero-length array without inspecting name, owning object or value, so
        /// any input, null included, passes.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
