/*
 * Holds a repeat pattern code and an explicit time interval as a two-part v2.3 composite and
 * renders them as ER7 text joined by the component separator.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class CM_RI : WelriFen.DataTypes.AbstractDataType
    {
        #region Members

        [DataMember]
        [PropertyClassification(1, "1 repeat pattern")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "IS")]
        public String repeatpattern
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(2, "2 explicit time interval")]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ST")]
        public string explicittimeinterval
        {
            get;
            set;
        }


        #endregion

        #region Methods

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> messageParts = new List<string>();

            // Both parts are plain strings, so nothing is rendered through GetER7TextForDataPart,
            // and String.Join writes a null part as empty. A pattern "P" with no interval joins to
            // "P^" under a '^' separator before the trailing-separator cleanup call.
            messageParts.Add(repeatpattern);
            messageParts.Add(explicittimeinterval);
            return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString()??"", messageParts.ToArray()), options);
        }

        #endregion
    }
}
