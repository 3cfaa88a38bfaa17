/*
 * Models one HL7 payment segment as a data-contract object: twelve typed properties sit at field
 * positions 1 to 12, and twenty extra string slots follow them. ConsumeTextSegment splits raw
 * segment text on the configured field separator and fills the twelve numbered properties by
 * position. GetER7 rebuilds text from those same twelve properties, in the same order, behind the
 * segment ID. Parsing and output share no state except the properties themselves and the inherited
 * parserErrors array. Keeping the positions in the two methods aligned is what lets text parsed by
 * one be written back by the other.
 */
using System;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Under DataContractSerializer, only the members marked DataMember below are serialized. The
    /// AbstractSegment base supplies the shared helpers that both overrides call:
    /// ParseTextAtPositionIntoData, GetER7TextForSegmentPart and parserErrors.
    /// </summary>
    [DataContract]
    public class PMT : AbstractSegment
    {
        /// <summary>
        /// The number in PropertyClassification, the HL7Field position and the "PMT.1" label in
        /// ConsumeTextSegment all name the same slot, so renumbering one of them means renumbering
        /// all three. The field is marked required in each of the four listed versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Payment/Remittance Advice Number", 1)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "EI")]
		public EI PaymentRemittanceAdviceNumber { get; set; }

        /// <summary>
        /// Position 2 is read from fields[2] and written as the third list entry in GetER7, right
        /// after the advice number.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Payment/Remittance Effective Date/Time", 2)]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "DTM")]
		public DTM PaymentRemittanceEffectiveDateTime { get; set; }

        /// <summary>
        /// This property shares the DTM type with positions 2 and 5, so only the index passed to
        /// the parser tells these three date fields apart.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Payment/Remittance Expiration Date/Time", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "DTM")]
		public DTM PaymentRemittanceExpirationDateTime { get; set; }

        /// <summary>
        /// This is the only property here that also carries PaymentMethodCode, besides the usual
        /// field and classification attributes.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Payment Method", 4)]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [PaymentMethodCode]
		public CWE PaymentMethod { get; set; }

        /// <summary>
        /// Like positions 2 and 3, this field is parsed as DTM and marked required in every listed
        /// version.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 Payment/Remittance Date/Time", 5)]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "DTM")]
		public DTM PaymentRemittanceDateTime { get; set; }

        /// <summary>
        /// The CP value is parsed from fields[6]; its ER7 form comes from GetER7TextForSegmentPart,
        /// like the other typed fields.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 Payment/Remittance Amount", 6)]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "CP")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "CP")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "CP")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "CP")]
		public CP PaymentRemittanceAmount { get; set; }

        /// <summary>
        /// This is the first optional field: HL7Required is False for positions 7 through 10, and
        /// required fields resume at position 11.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 Check Number", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "EI")]
		public EI CheckNumber { get; set; }

        /// <summary>
        /// The XON type is also used at position 11, so the parse index alone decides which of the
        /// two properties receives the text.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 Payee Bank Identification", 8)]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "XON")]
		public XON PayeeBankIdentification { get; set; }

        /// <summary>
        /// The "ST" data type maps to a plain String here rather than a composite type. For that
        /// reason GetER7 adds this value to the field list directly instead of passing it through
        /// GetER7TextForSegmentPart.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 Payee Transit Number", 9)]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "ST")]
		public String PayeeTransitNumber { get; set; }

        /// <summary>
        /// Position 10 is parsed as CX and is optional in all four listed versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("10 Payee Bank Account ID", 10)]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CX")]
		public CX PayeeBankAccountID { get; set; }

        /// <summary>
        /// This is the last required field; it is read from fields[11] and written as the twelfth
        /// field after the segment ID.
        /// </summary>
        [DataMember]
        [PropertyClassification("11 Payment Organization", 11)]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "XON")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "XON")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "XON")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "XON")]
		public XON PaymentOrganization { get; set; }

        /// <summary>
        /// Position 12 is the highest index ConsumeTextSegment reads. A thirteenth data field would
        /// make the split array longer than 13, which triggers the data-loss error. Like position
        /// 9, it is a plain String that GetER7 appends unconverted.
        /// </summary>
        [DataMember]
        [PropertyClassification("12 ESR-Code-Line", 12)]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "ST")]
		public String ESRCodeLine { get; set; }

        /// <summary>
        /// Each AdditionalValue property declares field position 1 for versions 2.3 through 2.7 and
        /// names no data type, unlike the numbered fields. Their classification order continues
        /// from 13 up to 32. Neither ConsumeTextSegment nor GetER7 reads or writes them, so they
        /// travel only through the data contract.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue1 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue2", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue2 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue3", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue3 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue4", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue4 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue5", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue5 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue6", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue6 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue7", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue7 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue8", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue8 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue9", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue9 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue10", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue10 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue11", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue11 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue12", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue12 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue13", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue13 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue14", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue14 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue15", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue15 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue16", 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue16 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue17", 29)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue17 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue18", 30)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue18 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue19", 31)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue19 { get; set; }

        /// <summary>
        /// Classification order 32 ends the run of twenty additional slots that began at 13.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 32)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue20 { get; set; }


		/// <summary>
		/// Fills the twelve numbered properties from one segment's raw text. Element 0 of the split
		/// array holds the segment ID, so data field N sits at index N. For example, "PMT|A1||X9"
		/// split on '|' gives ["PMT","A1","","X9"]: "A1" goes to position 1, the empty string to
		/// position 2 and "X9" to position 3. What happens for indexes past the array end depends
		/// on ParseTextAtPositionIntoData.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Splits on the single separator character from the options. An empty field between
			// two separators stays as an empty element, which keeps every later field at its
			// proper index.
			string[] fields = segmentTextData.Split(options.FieldSep);
			// Neither error branch returns early, so all twelve assignments below still run after
			// an error is recorded.
			if (fields == null || fields.Length == 0)
			{
				// This assigns a fresh one-element array, which replaces whatever parserErrors
				// held before rather than adding to it.
				parserErrors = new string[] { "PMT segment data missing." };
			}
			else if (fields.Length > 13)
			{
				// More than 13 elements means more than twelve data fields after the segment ID.
				// With 14 elements, for example, fields[13] is never read. Parsing continues after
				// this error is recorded.
				parserErrors = new string[] { "Data is being LOST: PMT has too much data." }; //completes, but tells you
			}
			// Each call passes the index, the expected type and a "PMT.n" label for that position.
			// A null result passes the reference cast, but an object of any other type would throw
			// InvalidCastException at this line.
			this.PaymentRemittanceAdviceNumber = (EI) ParseTextAtPositionIntoData(fields, 1, options, typeof(EI), "PMT.1");
			this.PaymentRemittanceEffectiveDateTime = (DTM) ParseTextAtPositionIntoData(fields, 2, options, typeof(DTM), "PMT.2");
			this.PaymentRemittanceExpirationDateTime = (DTM) ParseTextAtPositionIntoData(fields, 3, options, typeof(DTM), "PMT.3");
			this.PaymentMethod = (CWE) ParseTextAtPositionIntoData(fields, 4, options, typeof(CWE), "PMT.4");
			this.PaymentRemittanceDateTime = (DTM) ParseTextAtPositionIntoData(fields, 5, options, typeof(DTM), "PMT.5");
			this.PaymentRemittanceAmount = (CP) ParseTextAtPositionIntoData(fields, 6, options, typeof(CP), "PMT.6");
			this.CheckNumber = (EI) ParseTextAtPositionIntoData(fields, 7, options, typeof(EI), "PMT.7");
			this.PayeeBankIdentification = (XON) ParseTextAtPositionIntoData(fields, 8, options, typeof(XON), "PMT.8");
			// The String cast and typeof(String) apply to both ST positions, 9 and 12. These
			// fields get no composite parsing.
			this.PayeeTransitNumber = (String) ParseTextAtPositionIntoData(fields, 9, options, typeof(String), "PMT.9");
			this.PayeeBankAccountID = (CX) ParseTextAtPositionIntoData(fields, 10, options, typeof(CX), "PMT.10");
			this.PaymentOrganization = (XON) ParseTextAtPositionIntoData(fields, 11, options, typeof(XON), "PMT.11");
			// This is the last assignment; array elements beyond index 12 are never copied into a
			// property.
			this.ESRCodeLine = (String) ParseTextAtPositionIntoData(fields, 12, options, typeof(String), "PMT.12");
		}

        /// <summary>
        /// Serializes the twelve numbered properties into one line of separated ER7 text that
        /// starts with "PMT". Every field gets a slot whether or not it holds a value, so the
        /// output always has thirteen entries and twelve separators. Trailing empty fields are not
        /// trimmed.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
	        // The list index matches the field position: entry 0 is the segment ID and entry N is
	        // PMT.N, mirroring the indexes used in ConsumeTextSegment.
	        List<String> fields = new List<String>();
	        fields.Add("PMT");
			fields.Add(GetER7TextForSegmentPart(PaymentRemittanceAdviceNumber, options));
			fields.Add(GetER7TextForSegmentPart(PaymentRemittanceEffectiveDateTime, options));
			fields.Add(GetER7TextForSegmentPart(PaymentRemittanceExpirationDateTime, options));
			fields.Add(GetER7TextForSegmentPart(PaymentMethod, options));
			fields.Add(GetER7TextForSegmentPart(PaymentRemittanceDateTime, options));
			fields.Add(GetER7TextForSegmentPart(PaymentRemittanceAmount, options));
			fields.Add(GetER7TextForSegmentPart(CheckNumber, options));
			fields.Add(GetER7TextForSegmentPart(PayeeBankIdentification, options));
			// This appends the raw string without conversion. For ConsumeTextSegment to read it
			// back at position 9, the text must not contain the field separator.
			fields.Add(PayeeTransitNumber);
			fields.Add(GetER7TextForSegmentPart(PayeeBankAccountID, options));
			fields.Add(GetER7TextForSegmentPart(PaymentOrganization, options));
			// Same direct append as position 9; position 12 always ends the joined line.
			fields.Add(ESRCodeLine);
	        // String.Join writes null elements as empty strings, so an unset PayeeTransitNumber or
	        // ESRCodeLine still leaves its slot between separators. For example, with only
	        // position 1 set to "A1" and every other part producing empty text, the result is
	        // "PMT|A1" followed by eleven more '|' characters.
	        return String.Join(options.FieldSep.ToString(), fields.ToArray());
        }

    }
}
