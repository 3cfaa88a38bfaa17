/*
 * Pairs a value code with a numeric amount as a two-part v2.3 composite and writes them as ER7
 * text joined by the configured component separator.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class CM_UVC : WelriFen.DataTypes.AbstractDataType
    {
        #region Members

        [DataMember]
        [PropertyClassification(1, "1 value code")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "IS")]
        public String valuecode
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(2, "2 value amount")]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "NM")]
        public WelriFen.DataTypes.NM valueamount
        {
            get;
            set;
        }


        #endregion

        #region Methods

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> messageParts = new List<string>();

            // The IS code is added raw, and the NM amount is rendered by GetER7TextForDataPart. A
            // code "A" with amount text "5" joins to "A^5" when the separator is '^'. A null code
            // leaves an empty first slot, giving "^5".
            messageParts.Add(valuecode);
            messageParts.Add(GetER7TextForDataPart(valueamount, options));
            return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString()??"", messageParts.ToArray()), options);
        }

        #endregion
    }
}
