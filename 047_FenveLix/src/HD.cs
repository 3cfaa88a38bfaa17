/*
 * Holds three string parts, a namespace ID, a universal ID and its type, with the same positions
 * and type codes (IS, ST, ID) in every listed version from v23 to v281. GetER7 adds the three
 * strings directly in position order and joins them with options.ComponentSep. It returns the text
 * after the base cleanup step. No part is an object, so none of them goes through
 * GetER7TextForDataPart.
 */
using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;


namespace FenveLix
{
    
    [DataContract]
    public class HD : AbstractDataType
    {
        /// <summary>
        /// Besides the HL7Field entries this property carries its own NamespaceID attribute; the
        /// value is still a plain string.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Namespace ID", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [NamespaceID()]
        public string NamespaceID { get; set; }

        [DataMember]
        [PropertyClassification("2 Universal ID", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ST")]
        public string UniversalID { get; set; }

        [DataMember]
        [PropertyClassification("3 Universal ID Type", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [UniversalIDType()]
        public string UniversalIDType { get; set; }	
		
		/// <summary>
		/// Example with '^': NamespaceID "N" with the other two null joins to "N^^" before
		/// CleanUpTrailingComponentSeps runs. With all three null, the join is "^^".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> cmps = new List<string>();
			cmps.Add(this.NamespaceID);
			cmps.Add(this.UniversalID);
			cmps.Add(this.UniversalIDType);
			// The Add order above fixes the output order, so component 1 is always NamespaceID and
			// component 3 is always UniversalIDType.
			return base.CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), cmps.ToArray()), options);
		}
    }
}
