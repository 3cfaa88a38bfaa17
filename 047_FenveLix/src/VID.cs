/*
 * Represents a three-component HL7 version identifier composite: a plain version string followed
 * by two CWE values, with HL7Field metadata for v231 through v281. GetER7 writes the string
 * directly and converts the two CWE parts through the inherited GetER7TextForDataPart. It then
 * joins all three with the component separator and passes the result through
 * CleanUpTrailingComponentSeps.
 */
namespace FenveLix {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TorveNor.Design.Properties;
    using WelriFen.DataTypes;
    using WelriFen;

    /// <summary>
    /// Fields 2 and 3 are declared as CE for v231 to v251 and as CWE from v26 on, yet both are
    /// stored in a CWE property for every version.
    /// </summary>
    [DataContract()]
    public class VID : AbstractDataType {

        #region private members
        #endregion //private members


        #region public members
                
        /// <summary>
        /// HL7 field #1
        /// ID
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("1 Version ID", 1)]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ID" )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ID" )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ID" )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ID" )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ID" )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ID" )]
        [HL7Field( HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ID" )]
        [HL7Field( HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ID" )]
        [VersionID]
        public String VersionID{ get; set; }
                
        /// <summary>
        /// HL7 field #2
        /// CWE
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("2 Internationalization Code", 2)]
        [HL7Field( HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "CE" )]
        [HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "CE" )]
        [HL7Field( HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "CE" )]
        [HL7Field( HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "CE" )]
        [HL7Field( HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "CWE" )]
        [HL7Field( HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE" )]
        [HL7Field( HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE" )]
        [HL7Field( HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE" )]
        [CountryCode]
        public CWE InternationalizationCode{ get; set; }
                
        /// <summary>
        /// HL7 field #3
        /// CWE
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("3 International Version ID", 3)]
        [HL7Field( HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "CE" )]
        [HL7Field( HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "CE" )]
        [HL7Field( HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "CE" )]
        [HL7Field( HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "CE" )]
        [HL7Field( HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "CWE" )]
        [HL7Field( HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "CWE" )]
        [HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "CWE" )]
        [HL7Field( HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "CWE" )]
        public CWE InternationalVersionID{ get; set; }
        #endregion //public members


        #region public methods

        /// <summary>
        /// Requires a non-null options, since its ComponentSep is read directly to build the
        /// separator.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Component order follows the HL7 field numbers: VersionID first, then
            // InternationalizationCode, then InternationalVersionID.
            List<string> parts = new List<string>();
            // VersionID is placed as it is; if it is null, string.Join emits an empty first
            // component, so later components keep their positions.
            parts.Add(this.VersionID);
            parts.Add(this.GetER7TextForDataPart(this.InternationalizationCode, options));
            parts.Add(this.GetER7TextForDataPart(this.InternationalVersionID, options));

            // For example, with '^' as separator, a VersionID of 2.5 and two CWE parts rendering
            // as A and B, the joined text is 2.5^A^B before CleanUpTrailingComponentSeps runs.
            return this.CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), parts.ToArray()), options);
        }
        #endregion //public methods
    }
}
