/*
 * Models a seven-component composite value and writes it out as ER7 text. Each property declares,
 * for each message version, its component position, whether it repeats, whether it is required,
 * and its type code. GetER7 renders the four composite parts (the NR and CWE values) through
 * GetER7TextForDataPart and inserts the three string parts as they are. It keeps the positions 1
 * to 7 from the attributes, joins the parts with the component separator and passes the text to
 * CleanUpTrailingComponentSeps.
 */
using System;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using WelriFen.DataTypes;
using WelriFen;

namespace FenveLix 
{
    /// <summary>
    /// The number in each property's PropertyClassification matches the position in its HL7Field
    /// attributes, and GetER7 adds the parts in that same order. If a property is added or moved,
    /// GetER7 needs the same change, or later components shift into the wrong slots.
    /// </summary>
    [DataContract()]
    public class RFR : AbstractDataType
    {
        [PropertyClassification(1, "1 Numeric Range", "")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "NR")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "NR")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "NR")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "NR")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "NR")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "NR")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "NR")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "NR")]
        [DataMember()]
        public NR NumericRange { get; set; }

        /// <summary>
        /// The property is typed CWE for every version, although the attributes list IS up to v26
        /// and CWE from v27. The AdministrativeSex attribute sits alongside the per-version
        /// entries.
        /// </summary>
        [PropertyClassification(2, "2 Administrative Sex", "")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [AdministrativeSex()]
        [DataMember()]
        public CWE AdministrativeSex { get; set; }

        [PropertyClassification(3, "3 Age Range", "")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "NR")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "NR")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "NR")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "NR")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "NR")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "NR")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "NR")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "NR")]
        [DataMember()]
        public NR AgeRange { get; set; }

        [PropertyClassification(4, "4 Gestational Age Range", "")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "NR")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "NR")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "NR")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "NR")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "NR")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "NR")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "NR")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "NR")]
        [DataMember()]
        public NR GestationalAgeRange { get; set; }

        /// <summary>
        /// The type code changes from TX in v231 and v24 to ST from v25 onwards, while the property
        /// stays a plain String in every version.
        /// </summary>
        [PropertyClassification(5, "5 Species", "")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "TX")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "TX")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [DataMember()]
        public String Species { get; set; }

        [PropertyClassification(6, "6 Racesubspecies", "")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [DataMember()]
        public String Racesubspecies { get; set; }

        /// <summary>
        /// Unlike Species, this component keeps the TX code in all eight listed versions.
        /// </summary>
        [PropertyClassification(7, "7 Conditions", "")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "TX")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "TX")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "TX")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "TX")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "TX")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "TX")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "TX")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "TX")]
        [DataMember()]
        public String Conditions { get; set; }

        /// <summary>
        /// Always builds exactly seven entries, one per component, so each part keeps its slot even
        /// when it is empty.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> s = new List<string>();
            // Composite parts go through GetER7TextForDataPart with the same options, which leaves
            // the inner formatting of NR and CWE values to that helper.
            s.Add(GetER7TextForDataPart(this.NumericRange, options));
            s.Add(GetER7TextForDataPart(this.AdministrativeSex, options));
            s.Add(GetER7TextForDataPart(this.AgeRange, options));
            s.Add(GetER7TextForDataPart(this.GestationalAgeRange, options));
            // String parts are added unchanged. string.Join writes a null entry as an empty
            // string, so a null Species still leaves its separator, and Racesubspecies and
            // Conditions stay at positions 6 and 7.
            s.Add(this.Species);
            s.Add(this.Racesubspecies);
            s.Add(this.Conditions);
            // With '^' as the separator and only NumericRange rendered, as "A", the join gives
            // "A^^^^^^": six separators for seven entries. That text then goes to
            // CleanUpTrailingComponentSeps.
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString() ?? "", s.ToArray()), options);
        }
    }
}
