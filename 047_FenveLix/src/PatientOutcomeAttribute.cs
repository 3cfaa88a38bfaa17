using System.Collections.Generic;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using WelriFen;

namespace FenveLix
{
    /// <summary>
    /// Holds the patient outcome codes and their descriptions for each supported HL7 version, from
    /// v23 through v281. Its rule never rejects a value.
    /// </summary>
    public class PatientOutcomeAttribute : RuleAttribute
    {
        /// <summary>
        /// Keyed by HL7Version. A version with no key has no codes for this field, so a lookup by
        /// indexer on such a version would throw KeyNotFoundException. TryGetValue or ContainsKey
        /// avoids that.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Records for each supported version whether the table is HL7 defined or user defined. The
        /// same keys are set in all three dictionaries, so a version found here also has codes and
        /// descriptions.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Fills the three per-version tables each time the attribute is built. The arrays are new
        /// per instance, so changing one instance's table does not affect another.
        /// </summary>
        public PatientOutcomeAttribute()
        {
            //these are all the versions of HL7 that define the codes for this field that we currently support
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;//This version of HL7 uses an HL7 defined table
    		tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;//This version of HL7 uses an HL7 defined table
    		tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;//This version of HL7 uses an HL7 defined table
    		tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;//This version of HL7 uses an HL7 defined table
    		tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;//This version of HL7 uses an HL7 defined table
    		tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;//This version of HL7 uses an HL7 defined table
    		tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;//This version of HL7 uses an HL7 defined table
    		tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;//This version of HL7 uses an HL7 defined table
    		tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;//This version of HL7 uses an HL7 defined table
        
            // Codes and descriptions are parallel arrays: the description for a code sits at the
            // same index in the matching descriptions entry, so both arrays for a version must
            // keep the same length and order. Here v23 lists its codes in a different order from
            // later versions, so its descriptions are ordered to match: index 1 is "F" with "Fully
            // recovered" in v23 but "R" with "Recovering" from v231 on.
            validVersionCodes[HL7Version.v23] = new string[]{ "D", "F", "N", "R", "S", "U", "W" };
            // From v231 on, the same seven codes appear in a different order from v23. Anything
            // that relies on position rather than on the code string would see different values at
            // the same index across versions.
            validVersionCodes[HL7Version.v231] = new string[]{ "D", "R", "N", "W", "S", "F", "U" };
            validVersionCodes[HL7Version.v24] = new string[]{ "D", "R", "N", "W", "S", "F", "U" };
            validVersionCodes[HL7Version.v25] = new string[]{ "D", "R", "N", "W", "S", "F", "U" };
            validVersionCodes[HL7Version.v251] = new string[]{ "D", "R", "N", "W", "S", "F", "U" };
            validVersionCodes[HL7Version.v26] = new string[]{ "D", "R", "N", "W", "S", "F", "U" };
            validVersionCodes[HL7Version.v27] = new string[]{ "D", "R", "N", "W", "S", "F", "U" };
            validVersionCodes[HL7Version.v28] = new string[]{ "D", "R", "N", "W", "S", "F", "U" };
            validVersionCodes[HL7Version.v281] = new string[]{ "D", "R", "N", "W", "S", "F", "U" };
        
            // Each description lines up by index with the code array for the same version above.
            // Reordering one array without the other would pair a code with the wrong text, for
            // example "R" with "Fully recovered".
            validVersionDescriptions[HL7Version.v23] = new string[]{ "Died", "Fully recovered", "Not recovering/unchanged", "Recovering", "Sequelae", "Unknown", "Worsening" };
            validVersionDescriptions[HL7Version.v231] = new string[]{ "Died", "Recovering", "Not recovering/unchanged", "Worsening", "Sequelae", "Fully recovered", "Unknown" };
            validVersionDescriptions[HL7Version.v24] = new string[]{ "Died", "Recovering", "Not recovering/unchanged", "Worsening", "Sequelae", "Fully recovered", "Unknown" };
            validVersionDescriptions[HL7Version.v25] = new string[]{ "Died", "Recovering", "Not recovering/unchanged", "Worsening", "Sequelae", "Fully recovered", "Unknown" };
            validVersionDescriptions[HL7Version.v251] = new string[]{ "Died", "Recovering", "Not recovering/unchanged", "Worsening", "Sequelae", "Fully recovered", "Unknown" };
            validVersionDescriptions[HL7Version.v26] = new string[]{ "Died", "Recovering", "Not recovering/unchanged", "Worsening", "Sequelae", "Fully recovered", "Unknown" };
            validVersionDescriptions[HL7Version.v27] = new string[]{ "Died", "Recovering", "Not recovering/unchanged", "Worsening", "Sequelae", "Fully recovered", "Unknown" };
            validVersionDescriptions[HL7Version.v28] = new string[]{ "Died", "Recovering", "Not recovering/unchanged", "Worsening", "Sequelae", "Fully recovered", "Unknown" };
            validVersionDescriptions[HL7Version.v281] = new string[]{ "Died", "Recovering", "Not recovering/unchanged", "Worsening", "Sequelae", "Fully recovered", "Unknown" };
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // An empty array means the rule reports no issue for any value, including null, an
            // empty string or a code missing from the tables. Callers get a non-null result, so
            // they can check its length without a null check.
            return new ValidationIssue[0];//don't do any validation because it is an HL7 table
        }
    }

    /// <summary>
    /// Holds the patient's relationship to insured codes for v231 through v281. No entry exists for
    /// v23.
    /// </summary>
    public class PatientsRelationshiptoInsuredAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public PatientsRelationshiptoInsuredAttribute()
        {
            //these are all the versions of HL7 that define the codes for this field that we currently support
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v24] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v25] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v251] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v26] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v27] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v28] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v281] = HL7TableType.User;//This version of HL7 uses a user defined table
        
            // The nineteen two-digit codes run from "01" to "19" with a leading zero, so they are
            // strings and compare as text, not numbers. Code "09" pairs with "Unknown" at index 8
            // of the descriptions.
            validVersionCodes[HL7Version.v231] = new string[]{ "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19" };
            validVersionCodes[HL7Version.v24] = new string[]{ "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19" };
            validVersionCodes[HL7Version.v25] = new string[]{ "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19" };
            validVersionCodes[HL7Version.v251] = new string[]{ "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19" };
            validVersionCodes[HL7Version.v26] = new string[]{ "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19" };
            validVersionCodes[HL7Version.v27] = new string[]{ "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19" };
            validVersionCodes[HL7Version.v28] = new string[]{ "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19" };
            validVersionCodes[HL7Version.v281] = new string[]{ "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19" };
        
            validVersionDescriptions[HL7Version.v231] = new string[]{ "Patient is insured", "Spouse", "Natural child/insured financial responsibility", "Natural child/Insured does not have financial responsibility", "Step child", "Foster child", "Ward of the court", "Employee", "Unknown", "Handicapped dependent", "Organ donor", "Cadaver donor", "Grandchild", "Niece/nephew", "Injured plaintiff", "Sponsored dependent", "Minor dependent of a minor dependent", "Parent", "Grandparent" };
            validVersionDescriptions[HL7Version.v24] = new string[]{ "Patient is insured", "Spouse", "Natural child/insured financial responsibility", "Natural child/Insured does not have financial responsibility", "Step child", "Foster child", "Ward of the court", "Employee", "Unknown", "Handicapped dependent", "Organ donor", "Cadaver donor", "Grandchild", "Niece/nephew", "Injured plaintiff", "Sponsored dependent", "Minor dependent of a minor dependent", "Parent", "Grandparent" };
            validVersionDescriptions[HL7Version.v25] = new string[]{ "Patient is insured", "Spouse", "Natural child/insured financial responsibility", "Natural child/Insured does not have financial responsibility", "Step child", "Foster child", "Ward of the court", "Employee", "Unknown", "Handicapped dependent", "Organ donor", "Cadaver donor", "Grandchild", "Niece/nephew", "Injured plaintiff", "Sponsored dependent", "Minor dependent of a minor dependent", "Parent", "Grandparent" };
            validVersionDescriptions[HL7Version.v251] = new string[]{ "Patient is insured", "Spouse", "Natural child/insured financial responsibility", "Natural child/Insured does not have financial responsibility", "Step child", "Foster child", "Ward of the court", "Employee", "Unknown", "Handicapped dependent", "Organ donor", "Cadaver donor", "Grandchild", "Niece/nephew", "Injured plaintiff", "Sponsored dependent", "Minor dependent of a minor dependent", "Parent", "Grandparent" };
            validVersionDescriptions[HL7Version.v26] = new string[]{ "Patient is insured", "Spouse", "Natural child/insured financial responsibility", "Natural child/Insured does not have financial responsibility", "Step child", "Foster child", "Ward of the court", "Employee", "Unknown", "Handicapped dependent", "Organ donor", "Cadaver donor", "Grandchild", "Niece/nephew", "Injured plaintiff", "Sponsored dependent", "Minor dependent of a minor dependent", "Parent", "Grandparent" };
            validVersionDescriptions[HL7Version.v27] = new string[]{ "Patient is insured", "Spouse", "Natural child/insured financial responsibility", "Natural child/Insured does not have financial responsibility", "Step child", "Foster child", "Ward of the court", "Employee", "Unknown", "Handicapped dependent", "Organ donor", "Cadaver donor", "Grandchild", "Niece/nephew", "Injured plaintiff", "Sponsored dependent", "Minor dependent of a minor dependent", "Parent", "Grandparent" };
            validVersionDescriptions[HL7Version.v28] = new string[]{ "Patient is insured", "Spouse", "Natural child/insured financial responsibility", "Natural child/Insured does not have financial responsibility", "Step child", "Foster child", "Ward of the court", "Employee", "Unknown", "Handicapped dependent", "Organ donor", "Cadaver donor", "Grandchild", "Niece/nephew", "Injured plaintiff", "Sponsored dependent", "Minor dependent of a minor dependent", "Parent", "Grandparent" };
            validVersionDescriptions[HL7Version.v281] = new string[]{ "Patient is insured", "Spouse", "Natural child/insured financial responsibility", "Natural child/Insured does not have financial responsibility", "Step child", "Foster child", "Ward of the court", "Employee", "Unknown", "Handicapped dependent", "Organ donor", "Cadaver donor", "Grandchild", "Niece/nephew", "Injured plaintiff", "Sponsored dependent", "Minor dependent of a minor dependent", "Parent", "Grandparent" };
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns no issues for any value, whatever the table type recorded above.
            return new ValidationIssue[0];//don't do any validation because it is an HL7 table
        }
    }

    /// <summary>
    /// Holds patient status codes for v23 and v24 and then v25 through v281. There is no v231
    /// entry.
    /// </summary>
    public class PatientStatusCodeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public PatientStatusCodeAttribute()
        {
            //these are all the versions of HL7 that define the codes for this field that we currently support
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v24] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v25] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v251] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v26] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v27] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v28] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v281] = HL7TableType.User;//This version of HL7 uses a user defined table
        
            // v23 and v24 each hold a one-element array, so the version still has a key and the
            // code and description arrays keep matching lengths.
            validVersionCodes[HL7Version.v23] = new string[]{ "" };
            validVersionCodes[HL7Version.v24] = new string[]{ "" };
            // From v25 on there are two codes. "AI" pairs with "Active Inpatient" and "DI" with
            // "Discharged Inpatient" by index.
            validVersionCodes[HL7Version.v25] = new string[]{ "AI", "DI" };
            validVersionCodes[HL7Version.v251] = new string[]{ "AI", "DI" };
            validVersionCodes[HL7Version.v26] = new string[]{ "AI", "DI" };
            validVersionCodes[HL7Version.v27] = new string[]{ "AI", "DI" };
            validVersionCodes[HL7Version.v28] = new string[]{ "AI", "DI" };
            validVersionCodes[HL7Version.v281] = new string[]{ "AI", "DI" };
        
            validVersionDescriptions[HL7Version.v23] = new string[]{ "" };
            validVersionDescriptions[HL7Version.v24] = new string[]{ "" };
            validVersionDescriptions[HL7Version.v25] = new string[]{ "Active Inpatient", "Discharged Inpatient" };
            validVersionDescriptions[HL7Version.v251] = new string[]{ "Active Inpatient", "Discharged Inpatient" };
            validVersionDescriptions[HL7Version.v26] = new string[]{ "Active Inpatient", "Discharged Inpatient" };
            validVersionDescriptions[HL7Version.v27] = new string[]{ "Active Inpatient", "Discharged Inpatient" };
            validVersionDescriptions[HL7Version.v28] = new string[]{ "Active Inpatient", "Discharged Inpatient" };
            validVersionDescriptions[HL7Version.v281] = new string[]{ "Active Inpatient", "Discharged Inpatient" };
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];//don't do any validation because it is an HL7 table
        }
    }

    /// <summary>
    /// Holds patient type entries for v23 through v281, with no v231 entry. Only v23 lists real
    /// codes. Later versions keep one-element arrays so every version has a key.
    /// </summary>
    public class PatientTypeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public PatientTypeAttribute()
        {
            //these are all the versions of HL7 that define the codes for this field that we currently support
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v24] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v25] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v251] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v26] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v27] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v28] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v281] = HL7TableType.User;//This version of HL7 uses a user defined table
        
            // The nine v23 codes are not in alphabetical order. The nine description slots below
            // match them one for one by index.
            validVersionCodes[HL7Version.v23] = new string[]{ "E", "F", "N", "S", "K", "J", "G", "B", "P" };
            validVersionCodes[HL7Version.v24] = new string[]{ "" };
            validVersionCodes[HL7Version.v25] = new string[]{ "" };
            validVersionCodes[HL7Version.v251] = new string[]{ "..." };
            validVersionCodes[HL7Version.v26] = new string[]{ "..." };
            validVersionCodes[HL7Version.v27] = new string[]{ "…" };
            validVersionCodes[HL7Version.v28] = new string[]{ "" };
            validVersionCodes[HL7Version.v281] = new string[]{ "" };
        
            // Nine entries, one for each v23 code, so the arrays keep matching lengths even though
            // no text is given.
            validVersionDescriptions[HL7Version.v23] = new string[]{ "", "", "", "", "", "", "", "", "" };
            validVersionDescriptions[HL7Version.v24] = new string[]{ "" };
            validVersionDescriptions[HL7Version.v25] = new string[]{ "" };
            // These versions carry a single descriptive entry rather than codes. It pairs with the
            // single element at the same index in the code arrays.
            validVersionDescriptions[HL7Version.v251] = new string[]{ "no suggested values" };
            validVersionDescriptions[HL7Version.v26] = new string[]{ "no suggested values" };
            validVersionDescriptions[HL7Version.v27] = new string[]{ "no suggested values" };
            validVersionDescriptions[HL7Version.v28] = new string[]{ "" };
            validVersionDescriptions[HL7Version.v281] = new string[]{ "" };
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];//don't do any validation because it is an HL7 table
        }
    }

    /// <summary>
    /// Holds payee relationship codes for v26 through v281 only. Earlier versions have no entry.
    /// </summary>
    public class PayeeRelationshiptoInvoiceAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public PayeeRelationshiptoInvoiceAttribute()
        {
            //these are all the versions of HL7 that define the codes for this field that we currently support
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v27] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v28] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v281] = HL7TableType.User;//This version of HL7 uses a user defined table
        
            // "PT", "FM", "SB" and "GT" pair by index with "Patient", "Family Member",
            // "Subscriber" and "Guarantor".
            validVersionCodes[HL7Version.v26] = new string[]{ "PT", "FM", "SB", "GT" };
            validVersionCodes[HL7Version.v27] = new string[]{ "PT", "FM", "SB", "GT" };
            validVersionCodes[HL7Version.v28] = new string[]{ "PT", "FM", "SB", "GT" };
            validVersionCodes[HL7Version.v281] = new string[]{ "PT", "FM", "SB", "GT" };
        
            validVersionDescriptions[HL7Version.v26] = new string[]{ "Patient", "Family Member", "Subscriber", "Guarantor" };
            validVersionDescriptions[HL7Version.v27] = new string[]{ "Patient", "Family Member", "Subscriber", "Guarantor" };
            validVersionDescriptions[HL7Version.v28] = new string[]{ "Patient", "Family Member", "Subscriber", "Guarantor" };
            validVersionDescriptions[HL7Version.v281] = new string[]{ "Patient", "Family Member", "Subscriber", "Guarantor" };
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];//don't do any validation because it is an HL7 table
        }
    }

    /// <summary>
    /// Holds payee type codes for v26 through v281 only.
    /// </summary>
    public class PayeeTypeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public PayeeTypeAttribute()
        {
            //these are all the versions of HL7 that define the codes for this field that we currently support
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v27] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v28] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v281] = HL7TableType.User;//This version of HL7 uses a user defined table
        
            // Codes are of mixed length, three or four characters, for example "ORG" and "PERS".
            // Anything that handles them should not assume a fixed width.
            validVersionCodes[HL7Version.v26] = new string[]{ "ORG", "PERS", "PPER", "EMPL" };
            validVersionCodes[HL7Version.v27] = new string[]{ "ORG", "PERS", "PPER", "EMPL" };
            validVersionCodes[HL7Version.v28] = new string[]{ "ORG", "PERS", "PPER", "EMPL" };
            validVersionCodes[HL7Version.v281] = new string[]{ "ORG", "PERS", "PPER", "EMPL" };
        
            validVersionDescriptions[HL7Version.v26] = new string[]{ "Payee Organization", "Person", "Pay Person", "Employer" };
            validVersionDescriptions[HL7Version.v27] = new string[]{ "Payee Organization", "Person", "Pay Person", "Employer" };
            validVersionDescriptions[HL7Version.v28] = new string[]{ "Payee Organization", "Person", "Pay Person", "Employer" };
            validVersionDescriptions[HL7Version.v281] = new string[]{ "Payee Organization", "Person", "Pay Person", "Employer" };
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];//don't do any validation because it is an HL7 table
        }
    }

    /// <summary>
    /// Holds payment adjustment codes for v24 through v281. The codes and descriptions are the same
    /// for every version, but the recorded table type is not.
    /// </summary>
    public class PaymentAdjustmentCodeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public PaymentAdjustmentCodeAttribute()
        {
            //these are all the versions of HL7 that define the codes for this field that we currently support
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;//This version of HL7 uses a user defined table
    		// v25 is the only version of this field marked as an HL7 defined table. Its neighbours
    		// v24 and v251 are user defined, so each version's table type has to be read
    		// separately.
    		tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;//This version of HL7 uses an HL7 defined table
    		tableVersionTypes[HL7Version.v251] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v26] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v27] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v28] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v281] = HL7TableType.User;//This version of HL7 uses a user defined table
        
            // The codes "1" to "5" are single-character strings. Code "1" pairs with "No payment
            // adjustment" by index.
            validVersionCodes[HL7Version.v24] = new string[]{ "1", "2", "3", "4", "5" };
            validVersionCodes[HL7Version.v25] = new string[]{ "1", "2", "3", "4", "5" };
            validVersionCodes[HL7Version.v251] = new string[]{ "1", "2", "3", "4", "5" };
            validVersionCodes[HL7Version.v26] = new string[]{ "1", "2", "3", "4", "5" };
            validVersionCodes[HL7Version.v27] = new string[]{ "1", "2", "3", "4", "5" };
            validVersionCodes[HL7Version.v28] = new string[]{ "1", "2", "3", "4", "5" };
            validVersionCodes[HL7Version.v281] = new string[]{ "1", "2", "3", "4", "5" };
        
            validVersionDescriptions[HL7Version.v24] = new string[]{ "No payment adjustment", "Designated current drug or biological payment adjustment applies to APC (status indicator G)", "Designated new device payment adjustment applies to APC (status indicator H)", "Designated new drug or new biological payment adjustment applies to APC (status indicator J)", "Deductible not applicable (specific list of HCPCS codes)" };
            validVersionDescriptions[HL7Version.v25] = new string[]{ "No payment adjustment", "Designated current drug or biological payment adjustment applies to APC (status indicator G)", "Designated new device payment adjustment applies to APC (status indicator H)", "Designated new drug or new biological payment adjustment applies to APC (status indicator J)", "Deductible not applicable (specific list of HCPCS codes)" };
            validVersionDescriptions[HL7Version.v251] = new string[]{ "No payment adjustment", "Designated current drug or biological payment adjustment applies to APC (status indicator G)", "Designated new device payment adjustment applies to APC (status indicator H)", "Designated new drug or new biological payment adjustment applies to APC (status indicator J)", "Deductible not applicable (specific list of HCPCS codes)" };
            validVersionDescriptions[HL7Version.v26] = new string[]{ "No payment adjustment", "Designated current drug or biological payment adjustment applies to APC (status indicator G)", "Designated new device payment adjustment applies to APC (status indicator H)", "Designated new drug or new biological payment adjustment applies to APC (status indicator J)", "Deductible not applicable (specific list of HCPCS codes)" };
            validVersionDescriptions[HL7Version.v27] = new string[]{ "No payment adjustment", "Designated current drug or biological payment adjustment applies to APC (status indicator G)", "Designated new device payment adjustment applies to APC (status indicator H)", "Designated new drug or new biological payment adjustment applies to APC (status indicator J)", "Deductible not applicable (specific list of HCPCS codes)" };
            validVersionDescriptions[HL7Version.v28] = new string[]{ "No payment adjustment", "Designated current drug or biological payment adjustment applies to APC (status indicator G)", "Designated new device payment adjustment applies to APC (status indicator H)", "Designated new drug or new biological payment adjustment applies to APC (status indicator J)", "Deductible not applicable (specific list of HCPCS codes)" };
            validVersionDescriptions[HL7Version.v281] = new string[]{ "No payment adjustment", "Designated current drug or biological payment adjustment applies to APC (status indicator G)", "Designated new device payment adjustment applies to APC (status indicator H)", "Designated new drug or new biological payment adjustment applies to APC (status indicator J)", "Deductible not applicable (specific list of HCPCS codes)" };
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];//don't do any validation because it is an HL7 table
        }
    }

    /// <summary>
    /// Holds payment method codes for v26 through v281 only.
    /// </summary>
    public class PaymentMethodCodeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public PaymentMethodCodeAttribute()
        {
            //these are all the versions of HL7 that define the codes for this field that we currently support
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v27] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v28] = HL7TableType.User;//This version of HL7 uses a user defined table
    		tableVersionTypes[HL7Version.v281] = HL7TableType.User;//This version of HL7 uses a user defined table
        
            // There are ten four-letter codes in alphabetical order. Each pairs by index with the
            // description below, for example "CHCK" at index 4 with "Check".
            validVersionCodes[HL7Version.v26] = new string[]{ "CASH", "CCCA", "CCHK", "CDAC", "CHCK", "DDPO", "DEBC", "SWFT", "TRAC", "VISN" };
            validVersionCodes[HL7Version.v27] = new string[]{ "CASH", "CCCA", "CCHK", "CDAC", "CHCK", "DDPO", "DEBC", "SWFT", "TRAC", "VISN" };
            validVersionCodes[HL7Version.v28] = new string[]{ "CASH", "CCCA", "CCHK", "CDAC", "CHCK", "DDPO", "DEBC", "SWFT", "TRAC", "VISN" };
            validVersionCodes[HL7Version.v281] = new string[]{ "CASH", "CCCA", "CCHK", "CDAC", "CHCK", "DDPO", "DEBC", "SWFT", "TRAC", "VISN" };
        
            // Ten descriptions, matching the ten codes above by position.
            validVersionDescriptions[HL7Version.v26] = new string[]{ "Cash", "Credit Card", "Cashier's Check", "Credit/Debit Account", "Check", "Direct Deposit", "Debit Card", "Society for Worldwide Interbank Financial Telecommunications (S.W.I.F.T.)", "Traveler's Check", "VISA Special Electronic Funds Transfer Network" };
            validVersionDescriptions[HL7Version.v27] = new string[]{ "Cash", "Credit Card", "Cashier's Check", "Credit/Debit Account", "Check", "Direct Deposit", "Debit Card", "Society for Worldwide Interbank Financial Telecommunications (S.W.I.F.T.)", "Traveler's Check", "VISA Special Electronic Funds Transfer Network" };
            validVersionDescriptions[HL7Version.v28] = new string[]{ "Cash", "Credit Card", "Cashier's Check", "Credit/Debit Account", "Check", "Direct Deposit", "Debit Card", "Society for Worldwide Interbank Financial Telecommunications (S.W.I.F.T.)", "Traveler's Check", "VISA Special Electronic Funds Transfer Network" };
            validVersionDescriptions[HL7Version.v281] = new string[]{ "Cash", "Credit Card", "Cashier's Check", "Credit/Debit Account", "Check", "Direct Deposit", "Debit Card", "Society for Worldwide Interbank Financial Telecommunications (S.W.I.F.T.)", "Traveler's Check", "VISA Special Electronic Funds Transfer Network" };
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];//don't do any validation because it is an HL7 table
        }
    }

}
