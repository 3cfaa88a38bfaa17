/*
 * Models a two-part HL7 composite that pairs an NM channel number with a channel name string, and
 * serializes it to ER7 text. GetER7 converts the NM through the inherited GetER7TextForDataPart
 * and adds the name unchanged. It then joins both with the component separator and passes the
 * joined text to CleanUpTrailingComponentSeps.
 */
namespace FenveLix {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TorveNor.Design.Properties;
    using WelriFen.DataTypes;
    using WelriFen;

    /// <summary>
    /// Both properties carry DataMember for data-contract serialization, and their HL7Field entries
    /// mark them required and non-repeating at positions 1 and 2 for v231 through v281.
    /// </summary>
    [DataContract()]
    public class WVI : AbstractDataType {

        #region private members
        #endregion //private members


        #region public members
                
        /// <summary>
        /// HL7 field #1
        /// NM
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("1 Channel Number", 1)]
        [HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "NM" )]
        [HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "NM" )]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "NM" )]
        [HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "NM" )]
        [HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "NM" )]
        [HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "NM" )]
        [HL7Field( HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "NM" )]
        [HL7Field( HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "NM" )]
        public NM ChannelNumber{ get; set; }
                
        /// <summary>
        /// HL7 field #2
        /// ST
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("2 Channel Name", 2)]
        [HL7Field( HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ST" )]
        [HL7Field( HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ST" )]
        public String ChannelName{ get; set; }
        #endregion //public members


        #region public methods

        /// <summary>
        /// options is dereferenced for ComponentSep and forwarded to the inherited helpers, so a
        /// null argument cannot be handled here.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> parts = new List<string>();
            // ChannelNumber is an NM object rather than text, so it needs GetER7TextForDataPart;
            // its output fills the first component.
            parts.Add(this.GetER7TextForDataPart(this.ChannelNumber, options));
            parts.Add(this.ChannelName);

            // For example, with '^' as separator, a number rendering as 3 and a name of II give
            // 3^II; a null name is joined as an empty string.
            return this.CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), parts.ToArray()), options);
        }
        #endregion //public methods
    }
}
