/*
 * Holds a processing ID and a processing mode as two plain strings and writes them out as one
 * component string. The HL7Field attributes record each property's position and type code for each
 * HL7 version, and DataMember marks both for DataContract serialization. GetER7 writes the same
 * two-part layout for every version.
 */
using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Runtime.Serialization;


using TorveNor.ServiceLayer.Actions;
using FenveLix;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Properties;
using TorveNor;
namespace FenveLix
{
    [DataContract]
    public class PT : AbstractDataType
    {
        #region FIELDS
    
        /// <summary>
        /// 1 Processing ID
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Processing ID", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [ProcessingID]
        public string ProcessingID { get; set; }


        /// <summary>
        /// 2 Processing Mode
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Processing Mode", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [ProcessingMode]
        public string ProcessingMode { get; set; }


        #endregion

        /// <summary>
        /// Puts ProcessingID in component 1 and ProcessingMode in component 2, joined with
        /// options.ComponentSep. With '^' as the separator, ID "P" and a null mode join to "P^",
        /// which the cleanup call trims to "P". A null ID with mode "T" gives "^T", so the mode
        /// keeps position 2.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {

            List<string> messageParts = new List<string>();
            // Both values are raw strings, added as given with no escaping in this method.
            messageParts.Add(ProcessingID);
            messageParts.Add(ProcessingMode);
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), messageParts.ToArray()), options);
        }
    }
}
