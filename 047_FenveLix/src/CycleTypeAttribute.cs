/*
 * Builds, for each of HL7 versions v26, v27, v28 and v281, the allowed cycle type codes, their
 * descriptions and the kind of table that governs them, and offers a rule entry point for checking
 * a property value. The constructor fills three dictionaries keyed by HL7Version, with the same
 * content for every version. RunRule is the override of the RuleAttribute hook. It builds an issue
 * list and returns it as an array without reading the dictionaries, so every call yields zero
 * issues. The tables are instance fields filled in the constructor, so each new attribute instance
 * builds them again.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    /// <summary>
    /// Derives from RuleAttribute and overrides RunRule, so it can be placed on a member as a
    /// validation rule. The per-version tables belong to each instance and are not shared
    /// statically.
    /// </summary>
    public class CycleTypeAttribute : RuleAttribute
    {
        /// <summary>
        /// Maps each supported version to its array of allowed codes. A version the constructor
        /// does not set, such as v25 here, has no key, so an indexer lookup for it throws
        /// KeyNotFoundException and TryGetValue returns false.
        /// </summary>
        Dictionary<HL7Version, String[]> validVersionCodes = new Dictionary<HL7Version,string[]>();
        /// <summary>
        /// Holds descriptions in the same order as the code arrays. For each version both arrays
        /// have 32 entries, and position i in one goes with position i in the other. Adding or
        /// removing a code needs the same edit here at the same index.
        /// </summary>
        Dictionary<HL7Version, String[]> validVersionDescriptions = new Dictionary<HL7Version,string[]>();
        /// <summary>
        /// Records whether each version's table is User or HL7. Every version here is marked User,
        /// and the keys are the same four as in the other two dictionaries.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        /// <summary>
        /// Runs on every construction. An attribute is constructed each time the runtime creates it
        /// through reflection, so all eight arrays are allocated again each time.
        /// </summary>
        public CycleTypeAttribute()
        {
            // Sets values through the indexer rather than Add, so repeating a version key
            // overwrites the earlier value instead of throwing ArgumentException.
            this.tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.User;
             
            // Each version gets its own newly allocated array even though the contents match, so
            // editing one version's list leaves the others unchanged. The 32 codes are in the same
            // order as the v26 descriptions below.
            this.validVersionCodes[HL7Version.v26] = new string[] 
            { 
                "FLS",
                "PRV",
                "GRV",
                "LQD",
                "EXP",
                "DRT",
                "DRW",
                "THR",
                "ISO",
                "BWD",
                "LKT",
                "WFP",
                "SFP",
                "CMW",
                "PEA",
                "EOH",
                "EOL",
                "CRT",
                "UTL",
                "IST",
                "GLS",
                "PLA",
                "ANR",
                "GTL",
                "OPW",
                "BDP",
                "TRB",
                "GNP",
                "COD",
                "RNS",
                "2RS",
                "DEC"
            };
             
            // Same 32 codes as v26, in the same order. Keep this list in step with the v27
            // descriptions at matching positions.
            this.validVersionCodes[HL7Version.v27] = new string[] 
            { 
                "FLS",
                "PRV",
                "GRV",
                "LQD",
                "EXP",
                "DRT",
                "DRW",
                "THR",
                "ISO",
                "BWD",
                "LKT",
                "WFP",
                "SFP",
                "CMW",
                "PEA",
                "EOH",
                "EOL",
                "CRT",
                "UTL",
                "IST",
                "GLS",
                "PLA",
                "ANR",
                "GTL",
                "OPW",
                "BDP",
                "TRB",
                "GNP",
                "COD",
                "RNS",
                "2RS",
                "DEC"
            };
             
            this.validVersionCodes[HL7Version.v28] = new string[] 
            { 
                "FLS",
                "PRV",
                "GRV",
                "LQD",
                "EXP",
                "DRT",
                "DRW",
                "THR",
                "ISO",
                "BWD",
                "LKT",
                "WFP",
                "SFP",
                "CMW",
                "PEA",
                "EOH",
                "EOL",
                "CRT",
                "UTL",
                "IST",
                "GLS",
                "PLA",
                "ANR",
                "GTL",
                "OPW",
                "BDP",
                "TRB",
                "GNP",
                "COD",
                "RNS",
                "2RS",
                "DEC"
            };
             
            // v281 is the last version this attribute covers. Adding a later version needs a new
            // key in all three dictionaries, or lookups for it will miss.
            this.validVersionCodes[HL7Version.v281] = new string[] 
            { 
                "FLS",
                "PRV",
                "GRV",
                "LQD",
                "EXP",
                "DRT",
                "DRW",
                "THR",
                "ISO",
                "BWD",
                "LKT",
                "WFP",
                "SFP",
                "CMW",
                "PEA",
                "EOH",
                "EOL",
                "CRT",
                "UTL",
                "IST",
                "GLS",
                "PLA",
                "ANR",
                "GTL",
                "OPW",
                "BDP",
                "TRB",
                "GNP",
                "COD",
                "RNS",
                "2RS",
                "DEC"
            };
             
            // Entry 0, "Flash", lines up with code "FLS", and entry 31, "Decontamination", lines
            // up with "DEC". The order must match the v26 code array exactly.
            this.validVersionDescriptions[HL7Version.v26] = new string[] 
            { 
                "Flash",
                "Prevac",
                "Gravity",
                "Liquid",
                "Express",
                "Dart",
                "Dart Warm-up Cycle",
                "Thermal",
                "Isothermal",
                "Bowie-Dick Test",
                "Leak Test",
                "Wrap/Steam Flush Pressure Pulse (Wrap/SFPP)",
                "Steam Flush Pressure Pulse",
                "Chemical Wash",
                "Peracetic Acid",
                "EO High Temperature",
                "EO Low Temperature",
                "Cart Wash",
                "Utensil Wash",
                "Instrument Wash",
                "Glassware",
                "Plastic Goods Wash",
                "Anesthesia/Respiratory",
                "Gentle",
                "Optional Wash",
                "Bedpans",
                "Tray/Basin",
                "Gen. Purpose",
                "Code",
                "Rinse",
                "Second Rinse",
                "Decontamination"
            };
             
            this.validVersionDescriptions[HL7Version.v27] = new string[] 
            { 
                "Flash",
                "Prevac",
                "Gravity",
                "Liquid",
                "Express",
                "Dart",
                "Dart Warm-up Cycle",
                "Thermal",
                "Isothermal",
                "Bowie-Dick Test",
                "Leak Test",
                "Wrap/Steam Flush Pressure Pulse (Wrap/SFPP)",
                "Steam Flush Pressure Pulse",
                "Chemical Wash",
                "Peracetic Acid",
                "EO High Temperature",
                "EO Low Temperature",
                "Cart Wash",
                "Utensil Wash",
                "Instrument Wash",
                "Glassware",
                "Plastic Goods Wash",
                "Anesthesia/Respiratory",
                "Gentle",
                "Optional Wash",
                "Bedpans",
                "Tray/Basin",
                "Gen. Purpose",
                "Code",
                "Rinse",
                "Second Rinse",
                "Decontamination"
            };
             
            this.validVersionDescriptions[HL7Version.v28] = new string[] 
            { 
                "Flash",
                "Prevac",
                "Gravity",
                "Liquid",
                "Express",
                "Dart",
                "Dart Warm-up Cycle",
                "Thermal",
                "Isothermal",
                "Bowie-Dick Test",
                "Leak Test",
                "Wrap/Steam Flush Pressure Pulse (Wrap/SFPP)",
                "Steam Flush Pressure Pulse",
                "Chemical Wash",
                "Peracetic Acid",
                "EO High Temperature",
                "EO Low Temperature",
                "Cart Wash",
                "Utensil Wash",
                "Instrument Wash",
                "Glassware",
                "Plastic Goods Wash",
                "Anesthesia/Respiratory",
                "Gentle",
                "Optional Wash",
                "Bedpans",
                "Tray/Basin",
                "Gen. Purpose",
                "Code",
                "Rinse",
                "Second Rinse",
                "Decontamination"
            };
             
            // Completes the v281 set of type, codes and descriptions. After this line, every
            // version key in tableVersionTypes also exists in both other dictionaries.
            this.validVersionDescriptions[HL7Version.v281] = new string[] 
            { 
                "Flash",
                "Prevac",
                "Gravity",
                "Liquid",
                "Express",
                "Dart",
                "Dart Warm-up Cycle",
                "Thermal",
                "Isothermal",
                "Bowie-Dick Test",
                "Leak Test",
                "Wrap/Steam Flush Pressure Pulse (Wrap/SFPP)",
                "Steam Flush Pressure Pulse",
                "Chemical Wash",
                "Peracetic Acid",
                "EO High Temperature",
                "EO Low Temperature",
                "Cart Wash",
                "Utensil Wash",
                "Instrument Wash",
                "Glassware",
                "Plastic Goods Wash",
                "Anesthesia/Respiratory",
                "Gentle",
                "Optional Wash",
                "Bedpans",
                "Tray/Basin",
                "Gen. Purpose",
                "Code",
                "Rinse",
                "Second Rinse",
                "Decontamination"
            };
        }
        /// <summary>
        /// Receives the member name, the object that owns it and the value to check. The body reads
        /// none of the parameters and none of the tables, so the result is the same for any input,
        /// including a null value or owner.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
 
            // Nothing is added to the list, so ToArray returns a zero-length array, never null,
            // and the caller owns it.
            return issues.ToArray();
        }
    }
}
