/*
 * Builds per-version lookup tables of hospital service codes and their descriptions, as a rule
 * attribute that validation code can run against a field. The constructor fills three dictionaries
 * keyed by HL7Version, covering every version from v23 to v281. The code and description arrays
 * are parallel, so index i of one pairs with index i of the other. RunRule is the entry point
 * inherited from RuleAttribute, and it does not read these tables.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class HospitalServiceAttribute : RuleAttribute
    {
        #region Class Members

        /// <summary>
        /// Each value is the array of accepted codes for that version. The array is filled once in
        /// the constructor and never changed afterwards in this class.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Parallel to validVersionCodes: for a given version, descriptions[i] describes codes[i].
        /// For example, for v24, index 1 pairs "SUR" with "Surgical Service", so reordering one
        /// array without the other breaks the pairing.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Records that every supported version treats this table as the User table type.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        #endregion //Class Members

        #region Constructors

        public HospitalServiceAttribute()
            : base()
        {
            // Dictionary.Add throws ArgumentException on a duplicate key, so each version may
            // appear only once per dictionary. Adding a new version means adding it to all three
            // dictionaries.
            tableVersionTypes.Add(HL7Version.v23, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v24, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v25, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v251, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v26, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v27, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v28, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v281, HL7TableType.User);
            
            validVersionCodes.Add(HL7Version.v23, new string[] { "" });


            // From v24 onward every version has the same five codes, but each version gets its own
            // array instance.
            validVersionCodes.Add(HL7Version.v24, new string[] {"MED", "SUR", "URO", "PUL", "CAR"});

            validVersionCodes.Add(HL7Version.v25, new string[] { "MED", "SUR", "URO", "PUL", "CAR" });

            validVersionCodes.Add(HL7Version.v251, new string[] { "MED", "SUR", "URO", "PUL", "CAR" });

            validVersionCodes.Add(HL7Version.v26, new string[] { "MED", "SUR", "URO", "PUL", "CAR" });

            validVersionCodes.Add(HL7Version.v27, new string[] { "MED", "SUR", "URO", "PUL", "CAR" });

            validVersionCodes.Add(HL7Version.v28, new string[] { "MED", "SUR", "URO", "PUL", "CAR" });

            validVersionCodes.Add(HL7Version.v281, new string[] { "MED", "SUR", "URO", "PUL", "CAR" });



            validVersionDescriptions.Add(HL7Version.v23, new string[] { "" });


            validVersionDescriptions.Add(HL7Version.v24, new string[] { "Medical Service", "Surgical Service", "Urology Service", "Pulmonary Service", "Cardiac Service" });

            validVersionDescriptions.Add(HL7Version.v25, new string[] { "Medical Service", "Surgical Service", "Urology Service", "Pulmonary Service", "Cardiac Service" });

            validVersionDescriptions.Add(HL7Version.v251, new string[] { "Medical Service", "Surgical Service", "Urology Service", "Pulmonary Service", "Cardiac Service" });

            validVersionDescriptions.Add(HL7Version.v26, new string[] { "Medical Service", "Surgical Service", "Urology Service", "Pulmonary Service", "Cardiac Service" });

            validVersionDescriptions.Add(HL7Version.v27, new string[] { "Medical Service", "Surgical Service", "Urology Service", "Pulmonary Service", "Cardiac Service" });

            validVersionDescriptions.Add(HL7Version.v28, new string[] { "Medical Service", "Surgical Service", "Urology Service", "Pulmonary Service", "Cardiac Service" });

            validVersionDescriptions.Add(HL7Version.v281, new string[] { "Medical Service", "Surgical Service", "Urology Service", "Pulmonary Service", "Cardiac Service" });

        }

        #endregion //Constructors

        #region Public Methods

        /// <summary>
        /// Returns a new empty array whatever name, owning object or value is passed, so callers
        /// see no issues from this rule. Neither the code table nor the description table is
        /// consulted here.
        /// </summary>
        public override TorveNor.ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[] { };
        }

        #endregion //Public Methods
    }
}
