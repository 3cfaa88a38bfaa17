/*
 * Tracks administration method codes and descriptions for HL7 v23 through v281, with a per-version
 * table type that is HL7 up to v25 and User from v251. The fifteen codes are the same set in every
 * version, but their order changes after v23. The description arrays are reordered to match, so
 * the pairing holds by index within each version, not across versions. RunRule returns an empty
 * issue array without reading any table.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class AdministrationMethodAttribute : RuleAttribute
    {
        /// <summary>
        /// Fifteen codes per version. The element at index i is described by the same version's
        /// validVersionDescriptions entry at index i.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Fills all three dictionaries for the same nine versions, so any version found in one is
        /// found in the others.
        /// </summary>
        public AdministrationMethodAttribute()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            // The table type moves from HL7 to User here at v251, the same split used for
            // administration devices.
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // In v23, IR comes before IS, IVP before IVPB, and PF before PT. Its description array
            // lists Irrigate, Insert, IV Push, IV Piggyback and Perfuse in the same positions.
            validVersionCodes[HL7Version.v23] = new string[] { "CH", "DI", "DU", "IF", "IR", "IS", "IVP", "IVPB", "NB", "PF", "PT", "SH", "SO", "WA", "WI" };

            // From v231 those pairs swap: index 4 is "IS" and index 5 is "IR". Taking a code's
            // position from one version and reading another version's descriptions can return the
            // wrong text.
            validVersionCodes[HL7Version.v231] = new string[] { "CH", "DI", "DU", "IF", "IS", "IR", "IVPB", "IVP", "NB", "PT", "PF", "SH", "SO", "WA", "WI" };

            validVersionCodes[HL7Version.v24] = new string[] { "CH", "DI", "DU", "IF", "IS", "IR", "IVPB", "IVP", "NB", "PT", "PF", "SH", "SO", "WA", "WI" };

            validVersionCodes[HL7Version.v25] = new string[] { "CH", "DI", "DU", "IF", "IS", "IR", "IVPB", "IVP", "NB", "PT", "PF", "SH", "SO", "WA", "WI" };

            validVersionCodes[HL7Version.v251] = new string[] { "CH", "DI", "DU", "IF", "IS", "IR", "IVPB", "IVP", "NB", "PT", "PF", "SH", "SO", "WA", "WI" };

            validVersionCodes[HL7Version.v26] = new string[] { "CH", "DI", "DU", "IF", "IS", "IR", "IVPB", "IVP", "NB", "PT", "PF", "SH", "SO", "WA", "WI" };

            validVersionCodes[HL7Version.v27] = new string[] { "CH", "DI", "DU", "IF", "IS", "IR", "IVPB", "IVP", "NB", "PT", "PF", "SH", "SO", "WA", "WI" };

            validVersionCodes[HL7Version.v28] = new string[] { "CH", "DI", "DU", "IF", "IS", "IR", "IVPB", "IVP", "NB", "PT", "PF", "SH", "SO", "WA", "WI" };

            validVersionCodes[HL7Version.v281] = new string[] { "CH", "DI", "DU", "IF", "IS", "IR", "IVPB", "IVP", "NB", "PT", "PF", "SH", "SO", "WA", "WI" };


            validVersionDescriptions[HL7Version.v23] = new string[] { "Chew", "Dissolve", "Dust", "Inflitrate", "Irrigate", "Insert", "IV Push", "IV Piggyback", "Nebulized", "Perfuse", "Pain", "Shampoo", "Soak", "Wash", "Wipe" };

            // Reordered to follow the v231 code order: index 6 "IV Piggyback" pairs with "IVPB",
            // and index 7 "IV Push" pairs with "IVP".
            validVersionDescriptions[HL7Version.v231] = new string[] { "Chew", "Dissolve", "Dust", "Infiltrate", "Insert", "Irrigate", "IV Piggyback", "IV Push", "Nebulized", "Pain", "Perfuse", "Shampoo", "Soak", "Wash", "Wipe" };

            validVersionDescriptions[HL7Version.v24] = new string[] { "Chew", "Dissolve", "Dust", "Infiltrate", "Insert", "Irrigate", "IV Piggyback", "IV Push", "Nebulized", "Pain", "Perfuse", "Shampoo", "Soak", "Wash", "Wipe" };

            validVersionDescriptions[HL7Version.v25] = new string[] { "Chew", "Dissolve", "Dust", "Infiltrate", "Insert", "Irrigate", "IV Piggyback", "IV Push", "Nebulized", "Pain", "Perfuse", "Shampoo", "Soak", "Wash", "Wipe" };

            validVersionDescriptions[HL7Version.v251] = new string[] { "Chew", "Dissolve", "Dust", "Infiltrate", "Insert", "Irrigate", "IV Piggyback", "IV Push", "Nebulized", "Pain", "Perfuse", "Shampoo", "Soak", "Wash", "Wipe" };

            validVersionDescriptions[HL7Version.v26] = new string[] { "Chew", "Dissolve", "Dust", "Infiltrate", "Insert", "Irrigate", "IV Piggyback", "IV Push", "Nebulized", "Paint", "Perfuse", "Shampoo", "Soak", "Wash", "Wipe" };

            validVersionDescriptions[HL7Version.v27] = new string[] { "Chew", "Dissolve", "Dust", "Infiltrate", "Insert", "Irrigate", "IV Piggyback", "IV Push", "Nebulized", "Paint", "Perfuse", "Shampoo", "Soak", "Wash", "Wipe" };

            validVersionDescriptions[HL7Version.v28] = new string[] { "Chew", "Dissolve", "Dust", "Infiltrate", "Insert", "Irrigate", "IV Piggyback", "IV Push", "Nebulized", "Paint", "Perfuse", "Shampoo", "Soak", "Wash", "Wipe" };

            validVersionDescriptions[HL7Version.v281] = new string[] { "Chew", "Dissolve", "Dust", "Infiltrate", "Insert", "Irrigate", "IV Piggyback", "IV Push", "Nebulized", "Paint", "Perfuse", "Shampoo", "Soak", "Wash", "Wipe" };


      }

        /// <summary>
        /// Returns a fresh empty array on each call, and name, owningObject and value have no
        /// effect on it.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {


            return new ValidationIssue[0];

        }
    }
}
