/*
 * Models a four-component composite of two coded CWE parts, a nested value of this same type and
 * an MOP part, and serialises it to ER7. GetER7 passes every component, including the nested one,
 * through GetER7TextForDataPart in position order 1 to 4. It then joins the results with the
 * component separator and passes the text to CleanUpTrailingComponentSeps. Because every part is a
 * composite, none of them is inserted as a raw string.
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
    [DataContract()]
    public class RMC : AbstractDataType
    {
        [PropertyClassification(1, "1 Room Type", "")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [RoomType()]
        [DataMember()]
        public CWE RoomType { get; set; }

        [PropertyClassification(2, "2 Amount Type", "")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [AmountType()]
        [DataMember()]
        public CWE AmountType { get; set; }

        /// <summary>
        /// The property's own type is this class, so one value can hold another. The attributes
        /// give NM for v231 to v26 and RMC for v28 and v281, and list no v27 entry for this
        /// position.
        /// </summary>
        [PropertyClassification(3, "3 Coverage Amount", "")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "RMC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "RMC")]
        [DataMember()]
        public RMC CoverageAmount { get; set; }

        /// <summary>
        /// This component is declared only from v25 onwards, so the versions v231 and v24 attach no
        /// attribute at position 4.
        /// </summary>
        [PropertyClassification(4, "4 Money or Percentage", "")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "MOP")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "MOP")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MOP")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MOP")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MOP")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MOP")]
        [DataMember()]
        public MOP MoneyorPercentage { get; set; }

        public override string GetER7(HL7ParserOptions options)
        {
            // Always four entries in attribute order, so an empty part still holds its place
            // between separators.
            List<string> s = new List<string>();
            s.Add(GetER7TextForDataPart(this.RoomType, options));
            s.Add(GetER7TextForDataPart(this.AmountType, options));
            // The nested value goes through GetER7TextForDataPart like the other composites, so
            // its text, as produced by that helper, fills slot 3 of this value.
            s.Add(GetER7TextForDataPart(this.CoverageAmount, options));
            s.Add(GetER7TextForDataPart(this.MoneyorPercentage, options));
            // With '^' as the separator, RoomType rendered as "A" and AmountType as "B", and the
            // last two parts empty, the join gives "A^B^^" before CleanUpTrailingComponentSeps.
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString() ?? "", s.ToArray()), options);
        }
    }
}
