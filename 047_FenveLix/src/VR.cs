/*
 * Holds a two-string HL7 composite of a first and a last data code value and renders it as ER7
 * text. GetER7 joins the two strings in field order with the caller's component separator and
 * returns what CleanUpTrailingComponentSeps makes of that text.
 */
namespace FenveLix {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TorveNor.Design.Properties;
    using WelriFen.DataTypes;
    using WelriFen;

    /// <summary>
    /// Both properties are DataMember-marked, and their HL7Field entries declare them required ST
    /// fields at positions 1 and 2 for each HL7Version from v231 to v281.
    /// </summary>
    [DataContract()]
    public class VR : AbstractDataType {

        #region private members
        #endregion //private members


        #region public members
                
        /// <summary>
        /// HL7 field #1
        /// ST
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("1 First Data Code Value", 1)]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ST" )]
        public String FirstDataCodeValue{ get; set; }
                
        /// <summary>
        /// HL7 field #2
        /// ST
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("2 Last Data Code Value", 2)]
        [HL7Field( HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ST" )]
        public String LastDataCodeValue{ get; set; }
        #endregion //public members

        #region public methods
        /// <summary>
        /// Neither part needs conversion, so both strings go straight into the join; options must
        /// be non-null because its ComponentSep is read.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The first value must be added before the last so that each lands in its declared
            // component position.
            List<string> parts = new List<string>();
            parts.Add(this.FirstDataCodeValue);
            parts.Add(this.LastDataCodeValue);

            // With '^' as separator, values A1 and Z9 join to A1^Z9; a null first value gives ^Z9
            // because string.Join treats null as empty, keeping Z9 in the second position.
            return this.CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), parts.ToArray()), options);
        }
        #endregion //public methods
    }
}
