/*
 * IPR is a message segment with eight typed fields that it reads from, and writes back to,
 * field-separated text. ConsumeTextSegment splits one segment string on options.FieldSep and fills
 * fields 1 to 8 from parts 1 to 8, since part 0 holds the segment name. GetER7 runs the other way:
 * it renders the same eight fields in the same order behind the literal "IPR" and joins them with
 * the same separator. Both methods depend on the same position-to-property mapping. The HL7Field
 * and PropertyClassification attributes record, per standard version, each property's position,
 * repeat flag, required flag and data type name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// DataContract makes DataContractSerializer serialize only the members marked DataMember,
	/// which every property below is. Text parsing and ER7 output do not use this path; they go
	/// through the two override methods at the end of the class.
	/// </summary>
	[DataContract]
	public class IPR : AbstractSegment
	{

        #region Field 1: IPR Identifier

        /// <summary>
        /// Field 1 is required and of type EI in versions 2.6, 2.7, 2.8 and 2.8.1.
        /// ConsumeTextSegment reads it from split part 1 under the label "IPR.1", and GetER7 writes
        /// it straight after the segment name. If you change its position, change both methods and
        /// the attributes together.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 IPR Identifier", 1)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "EI")]
        public EI IPRIdentifier { get; set; }

        #endregion

        #region Field 2: Provider Cross Reference Identifier

        /// <summary>
        /// Field 2 has type EI and is required in the same four versions. It is parsed from split
        /// part 2 and rendered as the third entry of the ER7 array, after "IPR" and field 1.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Provider Cross Reference Identifier", 2)]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "EI")]
        public EI ProviderCrossReferenceIdentifier { get; set; }

        #endregion

        #region Field 3: Payer Cross Reference Identifier

        /// <summary>
        /// Field 3 has the same shape as fields 1 and 2: EI, not repeating and required. Its
        /// position is 3 in both the attributes and the parse call, so the ordering number in
        /// PropertyClassification, the HL7 position and the split index all agree.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Payer Cross Reference Identifier", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "EI")]
        public EI PayerCrossReferenceIdentifier { get; set; }

        #endregion

        #region Field 4: IPR Status
    

        /// <summary>
        /// Field 4 is a CWE value and is required in versions 2.6 to 2.8.1. It is the only property
        /// here that also carries the InvoiceProcessingResultsStatus attribute. It is parsed from
        /// part 4 with typeof(CWE), and the parse result is cast to CWE, so the attribute type and
        /// the cast must stay in step.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 IPR Status", 4)]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [InvoiceProcessingResultsStatus()]
        public CWE IPRStatus { get; set; }



    	#endregion

    	#region Field 5: IPR Date/Time
    

        /// <summary>
        /// Field 5 is required and has type DTM. The type is written with its full
        /// WelriFen.DataTypes namespace both here and in the cast and typeof inside
        /// ConsumeTextSegment. Keep those three references identical so the parsed object matches
        /// the declared property type.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 IPR Date/Time", 5)]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "DTM")]
        public WelriFen.DataTypes.DTM IPRDateTime { get; set; }



    	#endregion

    	#region Field 6: Adjudicated/Paid Amount
    

        /// <summary>
        /// Field 6 is the first optional field (HL7Required.False) and has type CP. Being optional
        /// in the attributes does not change parsing: ConsumeTextSegment still reads part 6 and
        /// GetER7 still emits a slot for it, so later fields keep their positions.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 Adjudicated/Paid Amount", 6)]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CP")]
        public CP AdjudicatedPaidAmount { get; set; }



    	#endregion

    	#region Field 7: Expected Payment Date/Time
    

        /// <summary>
        /// Field 7 is an optional DTM. As with field 5, the property, the typeof argument and the
        /// cast all use the fully qualified DTM type.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 Expected Payment Date/Time", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        public WelriFen.DataTypes.DTM ExpectedPaymentDateTime { get; set; }



    	#endregion

    	#region Field 8: IPR Checksum

        /// <summary>
        /// Field 8 is a plain string, required, with type name ST. It is the last field the parser
        /// reads (part 8). GetER7 places it in the output array as is, without
        /// GetER7TextForSegmentPart. When it is null, String.Join writes an empty string in its
        /// place, and the output still ends with a separator before that empty slot.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 IPR Checksum", 8)]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "ST")]
        public string IPRChecksum { get; set; }

        #endregion

        #region Field 9: AdditionalValue1

        /// <summary>
        /// The AdditionalValue properties differ from fields 1 to 8. Their attributes list versions
        /// 2.3 through 2.7, all give position 1 and optional, and none gives a data type name. Only
        /// their PropertyClassification numbers, 9 through 28, give them separate places in the
        /// ordering.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 9)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }
        #endregion

        #region Field 10: AdditionalValue2

        /// <summary>
        /// Like AdditionalValue1, this property is a DataMember string. Its PropertyClassification
        /// order is 10 and its HL7Field attributes repeat the position-1, optional pattern for
        /// versions 2.3 to 2.7.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue2", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }
        #endregion

        #region Field 11: AdditionalValue3

        [DataMember]
        [PropertyClassification("AdditionalValue3", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }
        #endregion

        #region Field 12: AdditionalValue4

        [DataMember]
        [PropertyClassification("AdditionalValue4", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }
        #endregion

        #region Field 13: AdditionalValue5

        [DataMember]
        [PropertyClassification("AdditionalValue5", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }
        #endregion

        #region Field 14: AdditionalValue6

        [DataMember]
        [PropertyClassification("AdditionalValue6", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }
        #endregion

        #region Field 15: AdditionalValue7

        /// <summary>
        /// The AdditionalValue properties continue the same pattern. Each property's region number
        /// matches its PropertyClassification order; here both are 15.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue7", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }
        #endregion

        #region Field 16: AdditionalValue8

        [DataMember]
        [PropertyClassification("AdditionalValue8", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }
        #endregion

        #region Field 17: AdditionalValue9

        [DataMember]
        [PropertyClassification("AdditionalValue9", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }
        #endregion

        #region Field 18: AdditionalValue10

        [DataMember]
        [PropertyClassification("AdditionalValue10", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }
        #endregion

        #region Field 19: AdditionalValue11

        [DataMember]
        [PropertyClassification("AdditionalValue11", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }
        #endregion

        #region Field 20: AdditionalValue12

        [DataMember]
        [PropertyClassification("AdditionalValue12", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }
        #endregion

        #region Field 21: AdditionalValue13

        [DataMember]
        [PropertyClassification("AdditionalValue13", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }
        #endregion

        #region Field 22: AdditionalValue14

        [DataMember]
        [PropertyClassification("AdditionalValue14", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }
        #endregion

        #region Field 23: AdditionalValue15

        [DataMember]
        [PropertyClassification("AdditionalValue15", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }
        #endregion

        #region Field 24: AdditionalValue16

        [DataMember]
        [PropertyClassification("AdditionalValue16", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }
        #endregion

        #region Field 25: AdditionalValue17

        [DataMember]
        [PropertyClassification("AdditionalValue17", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }
        #endregion

        #region Field 26: AdditionalValue18

        [DataMember]
        [PropertyClassification("AdditionalValue18", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }
        #endregion

        #region Field 27: AdditionalValue19

        [DataMember]
        [PropertyClassification("AdditionalValue19", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }
        #endregion

        #region Field 28: AdditionalValue20

        /// <summary>
        /// AdditionalValue20 is the last property, with PropertyClassification order 28. Any new
        /// property needs its own order number after this one to keep the sequence unique.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }
        #endregion

        /// <summary>
        /// Fills the eight fields from one segment's text. The text is split on options.FieldSep;
        /// part 0 is the segment name, which is not assigned. Parts 1 to 8 go through
        /// ParseTextAtPositionIntoData with a target type and a label such as "IPR.4", and the
        /// result is cast back to that type. The size checks run before parsing and do not stop it:
        /// field assignment happens whether or not an error was recorded.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
			// Split keeps empty entries, so consecutive separators still take up positions. For
			// example, "IPR|A||C" with '|' gives four parts, and part 2 is an empty string, not a
			// skipped slot. This keeps each field at its fixed index.
			var segmentData = segmentTextData.Split(options.FieldSep);
			// This check guards the "data missing" case before any field is read. The message goes
			// into parserErrors, and parsing continues below.
			if (segmentData == null || segmentData.Length == 0)
			{
			    // parserErrors is replaced with a new one-element array, not added to, so this
			    // message is the only one this method leaves.
			    this.parserErrors = new[] { "IPR segment data missing." };
			}
			else if (segmentData.Length > 9)
			{
				// More than nine parts means the text holds fields beyond position 8, which no
				// assignment below reads. For example, ten parts (the name plus nine fields) trips
				// this branch: parts 1 to 8 are still parsed, but part 9 is not kept in any
				// property. Exactly nine parts (name plus eight fields) passes without an error.
				this.parserErrors = new[] { "Data is being LOST: IPR has too much data." };
			}

			// Each call passes the split array, an index, the options, the target type and a
			// label. The index, the label number and the field number must match. Reordering these
			// lines is harmless, but changing an index moves data into the wrong property.
			IPRIdentifier = (EI)ParseTextAtPositionIntoData(segmentData, 1, options, typeof(EI), "IPR.1");
			ProviderCrossReferenceIdentifier = (EI)ParseTextAtPositionIntoData(segmentData, 2, options, typeof(EI), "IPR.2");
			PayerCrossReferenceIdentifier = (EI)ParseTextAtPositionIntoData(segmentData, 3, options, typeof(EI), "IPR.3");
			// The status is parsed as CWE at index 4, matching the CWE data type and position 4
			// declared in its attributes.
			IPRStatus = (CWE)ParseTextAtPositionIntoData(segmentData, 4, options, typeof(CWE), "IPR.4");
			IPRDateTime = (WelriFen.DataTypes.DTM)ParseTextAtPositionIntoData(segmentData, 5, options, typeof(WelriFen.DataTypes.DTM), "IPR.5");
			AdjudicatedPaidAmount = (CP)ParseTextAtPositionIntoData(segmentData, 6, options, typeof(CP), "IPR.6");
			ExpectedPaymentDateTime = (WelriFen.DataTypes.DTM)ParseTextAtPositionIntoData(segmentData, 7, options, typeof(WelriFen.DataTypes.DTM), "IPR.7");
			// The checksum is requested as typeof(string) and cast to string, so it is stored as
			// text, not wrapped in a data type object like the other seven fields.
			IPRChecksum = (string)ParseTextAtPositionIntoData(segmentData, 8, options, typeof(string), "IPR.8");
        }


        /// <summary>
        /// Produces the segment's ER7 text: the name "IPR" followed by fields 1 to 8, joined with
        /// options.FieldSep. The array always has nine entries, so the output always contains eight
        /// separators, including empty positions. For example, parts rendered as A, B, C, D, E, F,
        /// G and checksum H give "IPR|A|B|C|D|E|F|G|H" with '|'. This nine-part shape is exactly
        /// what ConsumeTextSegment accepts without the "too much data" error, so output from here
        /// can be parsed back.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The array order is the wire order. Index 0 is the segment name and index n holds
            // field n, mirroring the split indexes used in ConsumeTextSegment.
            // GetER7TextForSegmentPart renders each typed field with the same options, and the
            // checksum string goes in directly.
            string[] props = new[] {
                    "IPR",
                    GetER7TextForSegmentPart(IPRIdentifier, options),
                    GetER7TextForSegmentPart(ProviderCrossReferenceIdentifier, options),
                    GetER7TextForSegmentPart(PayerCrossReferenceIdentifier, options),
                    GetER7TextForSegmentPart(IPRStatus, options),
                    GetER7TextForSegmentPart(IPRDateTime, options),
                    GetER7TextForSegmentPart(AdjudicatedPaidAmount, options),
                    GetER7TextForSegmentPart(ExpectedPaymentDateTime, options),
                    IPRChecksum
                                               };

            // The list receives the nine strings in array order; nothing is added to or removed
            // from it before the join.
            List<string> fields = new List<string>();

            fields.AddRange(props);

            // FieldSep is turned into a string because String.Join here takes a string separator.
            // The same options value must be used when parsing so that the split and the join use
            // the same character. String.Join adds no trailing separator, so the last field ends
            // the text.
            return String.Join(options.FieldSep.ToString(), fields.ToArray());
        }
    }
}
