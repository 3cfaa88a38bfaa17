/*
 * Carries a policy type, an amount class and a numeric amount as a three-part v2.3 composite and
 * writes them as ER7 text. The properties are serializable and tagged with their component
 * positions. GetER7 reads the properties in that order and joins them with the configured
 * component separator.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class CM_PTA : WelriFen.DataTypes.AbstractDataType
    {
        #region Members

        [DataMember]
        [PropertyClassification(1, "1 policy type")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [PolicyType]
        public String policytype
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(2, "2 amount class")]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [AmountClass]
        public String amountclass
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(3, "3 amount")]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "NM")]
        public WelriFen.DataTypes.NM amount
        {
            get;
            set;
        }


        #endregion

        #region Methods

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> messageParts = new List<string>();

            messageParts.Add(policytype);
            messageParts.Add(amountclass);
            // Only the NM amount goes through GetER7TextForDataPart, and the two IS codes are
            // added as raw strings. With a '^' separator and parts "A", "B" and "12", the joined
            // text is "A^B^12" before it is passed to CleanUpTrailingComponentSeps.
            messageParts.Add(GetER7TextForDataPart(amount, options));
            return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString()??"", messageParts.ToArray()), options);
        }

        #endregion
    }
}
