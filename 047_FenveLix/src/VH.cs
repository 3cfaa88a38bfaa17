/*
 * Models a four-component HL7 composite made of two day-of-week strings and two TM times, with
 * data-contract markers and HL7Field metadata for each listed HL7Version from v23 to v281. GetER7
 * is its only behavior. It renders the components in field order, sending the TM values through
 * the inherited GetER7TextForDataPart. It then joins them with the caller's component separator
 * and hands the text to the inherited CleanUpTrailingComponentSeps.
 */
namespace FenveLix {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TorveNor.Design.Properties;
    using WelriFen.DataTypes;
    using WelriFen;

    /// <summary>
    /// Only the four DataMember-marked properties take part in data-contract serialization; each
    /// one's HL7Field entries give the same position, required flag and type code for every listed
    /// version.
    /// </summary>
    [DataContract()]
    public class VH : AbstractDataType {

        #region private members
        #endregion //private members


        #region public members
                
        /// <summary>
        /// HL7 field #1
        /// ID
        /// </summary>
        [DataMember()]
        [PropertyClassification("1 Start Day Range", 1)]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ID" )]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ID" )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ID" )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ID" )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ID" )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ID" )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ID" )]
        [HL7Field( HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ID" )]
        [HL7Field( HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ID" )]
        [DaysoftheWeek]
        public String StartDayRange{ get; set; }
                
        /// <summary>
        /// HL7 field #2
        /// ID
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("2 End Day Range", 2)]
        [HL7Field( HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ID" )]
        [HL7Field( HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ID" )]
        [HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ID" )]
        [HL7Field( HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ID" )]
        [HL7Field( HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ID" )]
        [HL7Field( HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ID" )]
        [HL7Field( HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ID" )]
        [HL7Field( HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ID" )]
        [HL7Field( HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ID" )]
        [DaysoftheWeek]
        public String EndDayRange{ get; set; }
                
        /// <summary>
        /// HL7 field #3
        /// TM
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("3 Start Hour Range", 3)]
        [HL7Field( HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "TM" )]
        [HL7Field( HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "TM" )]
        [HL7Field( HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "TM" )]
        [HL7Field( HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "TM" )]
        [HL7Field( HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "TM" )]
        [HL7Field( HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "TM" )]
        [HL7Field( HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "TM" )]
        [HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "TM" )]
        [HL7Field( HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "TM" )]
        public TM StartHourRange{ get; set; }
                
        /// <summary>
        /// HL7 field #4
        /// TM
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("4 End Hour Range", 4)]
        [HL7Field( HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "TM" )]
        [HL7Field( HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "TM" )]
        [HL7Field( HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "TM" )]
        [HL7Field( HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "TM" )]
        [HL7Field( HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "TM" )]
        [HL7Field( HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "TM" )]
        [HL7Field( HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "TM" )]
        [HL7Field( HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "TM" )]
        [HL7Field( HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "TM" )]
        public TM EndHourRange{ get; set; }
        #endregion //public members


        #region public methods

        /// <summary>
        /// Produces the ER7 text for this composite; options must not be null, because its
        /// ComponentSep is read directly and it is forwarded to the inherited helpers.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Parts are added in HL7 field order 1 to 4, and list position becomes component
            // position, so reordering these lines would shift values into the wrong components.
            List<string> parts = new List<string>();
            // The day strings go in unchanged, without GetER7TextForDataPart; a null string
            // becomes an empty component because string.Join treats null elements as empty.
            parts.Add(this.StartDayRange);
            parts.Add(this.EndDayRange);
            // TM values are objects rather than text, so they pass through the inherited
            // GetER7TextForDataPart with the same options.
            parts.Add(this.GetER7TextForDataPart(this.StartHourRange, options));
            parts.Add(this.GetER7TextForDataPart(this.EndHourRange, options));

            // For example, with '^' as separator, days MON and FRI and times rendering as 0800 and
            // 1700 join to MON^FRI^0800^1700 before CleanUpTrailingComponentSeps runs.
            return this.CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), parts.ToArray()), options);
        }
        #endregion //public methods
    }
}
