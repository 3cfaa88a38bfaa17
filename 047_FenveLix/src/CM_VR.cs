/*
 * Holds the first and last data code values of a range as a two-part v2.3 composite of strings,
 * rendered to ER7 text by GetER7.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class CM_VR : WelriFen.DataTypes.AbstractDataType
    {
        #region Members

        [DataMember]
        [PropertyClassification(1, "1 first data code value")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST")]
        public String firstdatacodevalue
        {
            get;
            set;
        }

        /// <summary>
        /// DataMember is given no Name, so the serialized member name is the property name exactly
        /// as written. Renaming the property changes the data contract.
        /// </summary>
        [DataMember]
        [PropertyClassification(2, "2 Last data code calue")]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ST")]
        public String Lastdatacodecalue
        {
            get;
            set;
        }


        #endregion

        #region Methods

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> messageParts = new List<string>();

            // The first value goes before the last. If the first value is null, an empty slot is
            // left before the separator, for example "^Z".
            messageParts.Add(firstdatacodevalue);
            messageParts.Add(Lastdatacodecalue);
            return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString()??"", messageParts.ToArray()), options);
        }

        #endregion
    }
}
