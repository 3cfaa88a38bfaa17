/*
 * Holds a two-string HL7 composite naming two sources and turns it into ER7 text. GetER7 places
 * both names, unchanged and in field order, and joins them with the caller's component separator.
 * It returns the output of CleanUpTrailingComponentSeps on that text. The two properties are the
 * only state.
 */
namespace FenveLix {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TorveNor.Design.Properties;
    using WelriFen.DataTypes;
    using WelriFen;

    /// <summary>
    /// Only the DataMember-marked properties are written by a data-contract serializer; their
    /// HL7Field entries declare required ST fields at positions 1 and 2 from v231 to v281.
    /// </summary>
    [DataContract()]
    public class WVS : AbstractDataType {

        #region private members
        #endregion //private members


        #region public members
                
        /// <summary>
        /// HL7 field #1
        /// ST
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("1 Source One Name", 1)]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ST" )]
        public String SourceOneName{ get; set; }
                
        /// <summary>
        /// HL7 field #2
        /// ST
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("2 Source Two Name", 2)]
        [HL7Field( HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ST" )]
        public String SourceTwoName{ get; set; }
        #endregion //public members


        #region public methods

        /// <summary>
        /// Needs a non-null options, whose ComponentSep becomes the join separator and which is
        /// also passed to CleanUpTrailingComponentSeps.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // List order is component order, so SourceOneName must be added before SourceTwoName.
            List<string> parts = new List<string>();
            parts.Add(this.SourceOneName);
            parts.Add(this.SourceTwoName);

            // With '^' as separator, names A and B join to A^B; if SourceOneName is null the join
            // still yields ^B, so the second name keeps its position.
            return this.CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), parts.ToArray()), options);
        }
        #endregion //public methods
    }
}
