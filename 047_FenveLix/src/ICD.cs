/*
 * Holds a three-part certification value for v25 to v281 and renders it as one ER7 component
 * string. It mixes part kinds: a CWE and a DTM, which GetER7 converts through the base helper, and
 * a plain string in the middle that is added as is.
 */
using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;


namespace FenveLix
{
    
    [DataContract]
    public class ICD : AbstractDataType
    {
        /// <summary>
        /// The type code is IS up to v26 and CWE from v27, while the property is declared CWE
        /// throughout.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Certification Patient Type", 1)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [CertificationPatientType()]
        public CWE CertificationPatientType { get; set; }

        [DataMember]
        [PropertyClassification("2 Certification Required", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [YesnoIndicator()]
        public string CertificationRequired { get; set; }

        /// <summary>
        /// v25 and v251 declare type code TS and later versions DTM, while the property is DTM
        /// throughout.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 DateTime Certification Required", 3)]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM DateTimeCertificationRequired { get; set; }		

		public override string GetER7(HL7ParserOptions options)
		{
			List<string> cmps = new List<string>();
			cmps.Add(base.GetER7TextForDataPart(this.CertificationPatientType, options));
			// Added directly because it is a string. A null becomes an empty middle component, so
			// the join gives "x^^y" with '^'.
			cmps.Add(this.CertificationRequired);
			cmps.Add(base.GetER7TextForDataPart(this.DateTimeCertificationRequired, options));
			// Three entries always produce two separators before the cleanup step.
			return base.CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), cmps.ToArray()), options);
		}
    }
}
