/*
 * Identifies a channel by number and name as a two-part v2.3 composite and renders it as ER7 text
 * joined by the component separator.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class CM_WVI : WelriFen.DataTypes.AbstractDataType
    {
        #region Members

        [DataMember]
        [PropertyClassification(1, "1 Channel Number")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "NM")]
        public WelriFen.DataTypes.NM ChannelNumber
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(2, "2 Channel Name")]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ST")]
        public string ChannelName
        {
            get;
            set;
        }


        #endregion

        #region Methods

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> messageParts = new List<string>();

            // The NM channel number is rendered by GetER7TextForDataPart and comes first, and the
            // name string is added as it is. A number text "3" and name "II" give "3^II" with a
            // '^' separator. A null name still leaves the separator, giving "3^".
            messageParts.Add(GetER7TextForDataPart(ChannelNumber, options));
            messageParts.Add(ChannelName);
            return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString()??"", messageParts.ToArray()), options);
        }

        #endregion
    }
}
