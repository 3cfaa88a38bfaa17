/*
 * Pairs a low and a high coded value as a two-part v2.3 composite and renders both as ER7 text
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
    public class CM_RANGE : WelriFen.DataTypes.AbstractDataType
    {
        #region Members

        [DataMember]
        [PropertyClassification(1, "1 Low Value")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "CE")]
        public FenveLix.CE LowValue
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(2, "2 High Value")]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "CE")]
        public FenveLix.CE HighValue
        {
            get;
            set;
        }


        #endregion

        #region Methods

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> messageParts = new List<string>();

            // Both bounds are CE values, so each is turned into text by GetER7TextForDataPart. Low
            // must stay first and high second to match positions 1 and 2 in the attributes. With
            // texts "L" and "H" and a '^' separator, the join gives "L^H".
            messageParts.Add(GetER7TextForDataPart(LowValue, options));
            messageParts.Add(GetER7TextForDataPart(HighValue, options));
            return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString()??"", messageParts.ToArray()), options);
        }

        #endregion
    }
}
