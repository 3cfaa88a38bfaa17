/*
 * Fills three dictionaries for HL7 versions v24 through v281 with ambulatory payment
 * classification codes, their descriptions and each version's table type, all set in the
 * constructor. Code and description arrays line up by index within a version. v25 and v251 hold
 * three codes. v24 and v26 through v281 hold four, the fourth being the literal '...'. RunRule
 * returns no issues and does not read the tables.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    /// <summary>
    /// The HL7 version 2.4 user defined table 0431 - Ambulatory payment classification code (APC). and then referred to as HL7 Table 0431 - Ambulatory payment classification code
    /// (APC) for later versions. The HL7 version 2.4 has one definition and later versions have another definition for HL7 version 2.5 onwards.
    /// </summary>
    public class AmbulatoryPaymentClassificationCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// Codes are strings with leading zeros, so '031' stays three characters instead of
        /// becoming the number 31.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();

        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();

        /// <summary>
        /// v25 is the one version mapped to HL7TableType.HL7; v24, v251 and v26 through v281 map to
        /// User.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        
        /// <summary>
        /// Constructor.
        /// </summary>
        public AmbulatoryPaymentClassificationCodeAttribute() : base()
        {
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            
            // '...' is an ordinary string at index 3, so it counts as a fourth code alongside 031,
            // 163 and 181.
            validVersionCodes[HL7Version.v24] = new[]{						
                "031",
                "163",
                "181",
                "..."
            };
            // v25 and v251 stop at three codes, so index 3 is out of range for them.
            validVersionCodes[HL7Version.v25] = new[]{
                "031",
                "163",
                "181"
            };
            validVersionCodes[HL7Version.v251] = new[]{						
                "031",
                "163",
                "181"
            };
            validVersionCodes[HL7Version.v26] = new[]{						
                "031",
                "163",
                "181",
                "..."
            };
            validVersionCodes[HL7Version.v27] = new[]{						
                "031",
                "163",
                "181",
                "..."
            };
            validVersionCodes[HL7Version.v28] = new[]{						
                "031",
                "163",
                "181",
                "..."
            };
            validVersionCodes[HL7Version.v281] = new[]{						
                "031",
                "163",
                "181",
                "..."
            };

            // Four descriptions, one per v24 code: Dental procedures goes with 031,
            // Excision/biopsy with 163, and Level 1 skin repair with 181.
            validVersionDescriptions[HL7Version.v24] = new[]{						
                "Dental procedures",
                "Excision/biopsy",
                "Level 1 skin repair.",
                ""
            };
            // Three descriptions, matching the three v25 codes index for index.
            validVersionDescriptions[HL7Version.v25] = new[]{						
                "Dental procedures",
                "Excision/biopsy",
                "Level 1 skin repair."
            };
            validVersionDescriptions[HL7Version.v251] = new[]{						
                "Dental procedures",
                "Excision/biopsy",
                "Level 1 skin repair."					
            };
            validVersionDescriptions[HL7Version.v26] = new[]{						
                "Dental procedures",
                "Excision/biopsy",
                "Level 1 skin repair.",
                ""
            };
            validVersionDescriptions[HL7Version.v27] = new[]{						
                "Dental procedures",
                "Excision/biopsy",
                "Level 1 skin repair.",
                ""
            };
	
            validVersionDescriptions[HL7Version.v28] = new[]{
                "Dental procedures",
                "Excision/biopsy",
                "Level 1 skin repair.",
                ""
            };
            validVersionDescriptions[HL7Version.v281] = new[]{
                "Dental procedures",
                "Excision/biopsy",
                "Level 1 skin repair.",
                ""
            };
        }

        /// <summary>
        /// This method is obsolete.
        /// </summary>
        /// <param name="name">planned.</param>
        /// <param name="owningObject">planned.</param>
        /// <param name="value">planned.</param>
        /// <returns>planned.</returns>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns a new empty array whatever is passed, so callers always receive zero issues
            // and never null.
            return new ValidationIssue[]{};
        }
    }
    
}
