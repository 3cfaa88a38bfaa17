/*
 * Carries a room type, an amount type and a coverage amount as a three-part v2.3 composite. The
 * composite is serialized through its data-contract properties and written to ER7 text by GetER7.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class CM_RMC : WelriFen.DataTypes.AbstractDataType
    {
        #region Members

        [DataMember]
        [PropertyClassification(1, "1 room type")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [RoomType]
        public String roomtype
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(2, "2 amount type")]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "IS")]
        public String amounttype
        {
            get;
            set;
        }

        /// <summary>
        /// This NM property carries an AmountClass attribute, while the amount type string above
        /// carries none. GetER7 reads neither attribute.
        /// </summary>
        [DataMember]
        [PropertyClassification(3, "3 coverage amount")]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [AmountClass]
        public WelriFen.DataTypes.NM coverageamount
        {
            get;
            set;
        }


        #endregion

        #region Methods

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> messageParts = new List<string>();

            // The two IS codes are added as strings, and the amount is rendered by
            // GetER7TextForDataPart, keeping positions 1 to 3 in order.
            messageParts.Add(roomtype);
            messageParts.Add(amounttype);
            messageParts.Add(GetER7TextForDataPart(coverageamount, options));
            return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString()??"", messageParts.ToArray()), options);
        }

        #endregion
    }
}
