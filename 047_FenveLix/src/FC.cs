/*
 * Holds a two-part value, a financial class and an effective date, and renders it as ER7 text
 * joined by the component separator. The date is spread over two properties because the HL7Field
 * attributes split by version: EffectiveDate covers every listed version except v24, and v24 is
 * declared only on EffectiveDateTS. GetER7 chooses between the two when it builds the second
 * component.
 */
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;


namespace FenveLix
{
    [DataContract]
    public class FC : AbstractDataType
    {
        /// <summary>
        /// The type code is IS up to v26 and CWE from v27 on, while the property itself is declared
        /// CWE for every version.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Financial Class", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [FinancialClass()]
        public CWE FinancialClass { get; set; }

        /// <summary>
        /// The type code is TS for v23 to v251 and DTM from v26 on; the property is declared DTM
        /// throughout.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Effective Date", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM EffectiveDate { get; set; }

        /// <summary>
        /// Only v24 maps this property, to position 2 with type code TS. It shares
        /// PropertyClassification order 2 with EffectiveDate.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Effective Date TS", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "TS")]
        public TS EffectiveDateTS { get; set; }

		/// <summary>
		/// The two values are joined in the order added. EffectiveDate and EffectiveDateTS share
		/// the second slot in the joined text; EffectiveDateTS is used when EffectiveDate is null.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> cmps = new List<string>();
			cmps.Add(base.GetER7TextForDataPart(this.FinancialClass, options));
			// If both dates are set, EffectiveDate is written and EffectiveDateTS is ignored. If
			// both are null, the helper receives the null EffectiveDateTS.
			cmps.Add(this.EffectiveDate != null ? base.GetER7TextForDataPart(this.EffectiveDate, options) : base.GetER7TextForDataPart(this.EffectiveDateTS, options));
			return base.CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), cmps.ToArray()), options);
		}
    }
}
