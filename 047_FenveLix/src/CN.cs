/*
 * Represents an ID number and person name as a nine-part composite mapped to HL7 versions 2.3,
 * 2.3.1 and 2.4, and writes it out as ER7 text. Each property carries one HL7Field attribute per
 * version, with the same position in every version but in places a different type code. GetER7
 * does not vary by version. It emits the nine parts in position order, renders the FN family name
 * and HD assigning authority through GetER7TextForDataPart, adds the seven string parts directly,
 * and joins them with the component separator.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class CN : WelriFen.DataTypes.AbstractDataType
    {
        #region Members

        /// <summary>
        /// The ID number is a plain string at position 1 in all three versions.
        /// </summary>
        [DataMember]
        [PropertyClassification(1, "1 ID number")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST")]
        public string IDnumber
        {
            get;
            set;
        }

        /// <summary>
        /// This component is tagged "ST" under v2.3 and v2.3.1 and "FN" under v2.4. The property is
        /// an FN object regardless, and GetER7 always renders it as one, whatever the version.
        /// </summary>
        [DataMember]
        [PropertyClassification(2, "2 family name")]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "FN")]
        public FenveLix.FN familyname
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(3, "3 given name")]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ST")]
        public string givenname
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(4, "4 Middle Name Or Initial")]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "ST")]
        public string MiddleNameOrInitial
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(5, "5 suffix eg JR or III")]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "ST")]
        public string suffixegJRorIII
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(6, "6 prefix eg DR")]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "ST")]
        public string prefixegDR
        {
            get;
            set;
        }

        /// <summary>
        /// The type code is "ST" in v2.3 but "IS" in v2.3.1 and v2.4. The stored value is a string
        /// either way.
        /// </summary>
        [DataMember]
        [PropertyClassification(7, "7 degree eg MD")]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "IS")]
        public string degreeegMD
        {
            get;
            set;
        }

        /// <summary>
        /// Likewise, "ID" in v2.3 becomes "IS" in the later versions, with no change to position 8
        /// or to the string property.
        /// </summary>
        [DataMember]
        [PropertyClassification(8, "8 source table")]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "IS")]
        public string sourcetable
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(9, "9 assigning authority")]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "HD")]
        public FenveLix.HD assigningauthority
        {
            get;
            set;
        }


        #endregion

        #region Methods

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> messageParts = new List<string>();

            // All nine parts are added so that each lands in its fixed position, and String.Join
            // writes a null string as an empty slot. Take ID "123", family name text "Doe", given
            // name "Ann" and every other part empty. With a '^' separator this yields
            // "123^Doe^Ann^^^^^^" before CleanUpTrailingComponentSeps is called.
            messageParts.Add(IDnumber);
            messageParts.Add(GetER7TextForDataPart(familyname, options));
            messageParts.Add(givenname);
            messageParts.Add(MiddleNameOrInitial);
            messageParts.Add(suffixegJRorIII);
            messageParts.Add(prefixegDR);
            messageParts.Add(degreeegMD);
            messageParts.Add(sourcetable);
            // The HD assigning authority is rendered last, at position 9, so its text ends the
            // joined string.
            messageParts.Add(GetER7TextForDataPart(assigningauthority, options));
            return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString()??"", messageParts.ToArray()), options);
        }

        #endregion
    }
}
