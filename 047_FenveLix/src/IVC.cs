/*
 * Maps one HL7 IVC segment to a typed object and back. Each of the thirty standard fields is an
 * auto-property. Its attributes record, for versions v26 through v281, the field position, the
 * repeat flag, the required flag and the data type. Twenty extra string slots are tagged for v23
 * through v27. ConsumeTextSegment splits the segment text on the field separator and assigns each
 * property from a fixed index, setting parserErrors when the piece count is off. GetER7 goes the
 * other way: it writes the segment name and the same thirty fields in the same order and joins
 * them with the same separator. The read index and the write position must stay matched for every
 * field, or a round trip moves values between fields.
 */
namespace FenveLix
{
    using WelriFen.DataTypes;
    using TorveNor.Design.ConfigurationStorage.Attributes;
    using TorveNor.Design.Properties;
    using TorveNor.Design.Properties.Attributes;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// IVC - 
    /// </summary>
    [DataContract]
    public class IVC : AbstractSegment
    {
        /// <summary>
        /// ProviderInvoiceNumber(IVC.1) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "1 Provider Invoice Number" }, 1)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "EI")]
        public EI ProviderInvoiceNumber
        {
            // Filled from index 1 of the split text, the first piece after the segment name, and
            // written as the first field after "IVC" in GetER7. All four version attributes mark
            // it required, non-repeating and of type EI. The parsing code in this class does not
            // itself test the required flag.
            get;
            set;
        }

        /// <summary>
        /// PayerInvoiceNumber(IVC.2) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "2 Payer Invoice Number" }, 2)]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "EI")]
        public EI PayerInvoiceNumber
        {
            // Optional, non-repeating EI in every listed version. It is read from index 2 and
            // written second. For "IVC|P1|P2" the split gives ["IVC","P1","P2"], so "P2" is parsed
            // into this property.
            get;
            set;
        }

        /// <summary>
        /// ContractAgreementNumber(IVC.3) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "3 Contract/Agreement Number" }, 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "EI")]
        public EI ContractAgreementNumber
        {
            // Read from index 3 in ConsumeTextSegment and written third in GetER7. It is an
            // optional, non-repeating EI in all four listed versions.
            get;
            set;
        }

        /// <summary>
        /// InvoiceControl(IVC.4) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "4 Invoice Control" }, 4)]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [InvoiceControlCode()]
        public CWE InvoiceControl
        {
            // The v26 attribute lists type IS, while v27, v28 and v281 list CWE. The property is
            // typed CWE, and ConsumeTextSegment always parses index 4 with typeof(CWE), so a value
            // from a v26 message is still held as a CWE. It is marked required in all four
            // versions.
            get;
            set;
        }

        /// <summary>
        /// InvoiceReason(IVC.5) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "5 Invoice Reason" }, 5)]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "CWE")]
        [InvoiceReasonCodes()]
        public CWE InvoiceReason
        {
            // Typed like InvoiceControl: v26 says IS and the later versions say CWE. Index 5 is
            // parsed as CWE whatever the message version. It is required in all four listed
            // versions.
            get;
            set;
        }

        /// <summary>
        /// InvoiceType(IVC.6) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "6 Invoice Type" }, 6)]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "CWE")]
        [InvoiceType()]
        public CWE InvoiceType
        {
            // Index 6, always parsed as CWE. The attributes list IS for v26 and CWE from v27 on,
            // and mark it required in every listed version.
            get;
            set;
        }

        /// <summary>
        /// InvoiceDateTime(IVC.7) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "7 Invoice Date/Time" }, 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "DTM")]
        public WelriFen.DataTypes.DTM InvoiceDateTime
        {
            // Required DTM at index 7 in every listed version. Parsing asks for the fully
            // qualified WelriFen.DataTypes.DTM, and on output its text comes from
            // GetER7TextForSegmentPart rather than from code in this class.
            get;
            set;
        }

        /// <summary>
        /// InvoiceAmount(IVC.8) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "8 Invoice Amount" }, 8)]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "CP")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "CP")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "CP")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "CP")]
        public CP InvoiceAmount
        {
            // Required CP at index 8. The amount is held as a CP object, not as a number, so any
            // arithmetic on it has to go through that type.
            get;
            set;
        }

        /// <summary>
        /// PaymentTerms(IVC.9) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "9 Payment Terms" }, 9)]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "ST")]
        public string PaymentTerms
        {
            // Plain string at index 9. Parsing requests typeof(string), and GetER7 adds the value
            // directly without GetER7TextForSegmentPart. The value must not contain the field
            // separator: it is inserted unchanged, so a later split would shift every following
            // field by one. A null is written as an empty field because string.Join treats null
            // elements as empty.
            get;
            set;
        }

        /// <summary>
        /// ProviderOrganization(IVC.10) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "10 Provider Organization" }, 10)]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "XON")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "XON")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "XON")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "XON")]
        public XON ProviderOrganization
        {
            // Required XON at index 10, written tenth. Its components are handled by the parser
            // helper and by GetER7TextForSegmentPart, not by this class.
            get;
            set;
        }

        /// <summary>
        /// PayerOrganization(IVC.11) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "11 Payer Organization" }, 11)]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "XON")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "XON")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "XON")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "XON")]
        public XON PayerOrganization
        {
            // Required XON at index 11. It has the same type as ProviderOrganization, so only
            // position tells the two apart. Swapping their lines in either method would silently
            // swap provider and payer without any error.
            get;
            set;
        }

        /// <summary>
        /// Attention(IVC.12) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "12 Attention" }, 12)]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "XCN")]
        public XCN Attention
        {
            // Optional XCN at index 12, written right after the two organizations.
            get;
            set;
        }

        /// <summary>
        /// LastInvoiceIndicator(IVC.13) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "13 Last Invoice Indicator" }, 13)]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator()]
        public string LastInvoiceIndicator
        {
            // Listed as HL7 type ID in every version but held as a string. Index 13 is parsed with
            // typeof(string), and GetER7 inserts the raw value, so the code text that arrived is
            // passed back unchanged. The same separator rule as PaymentTerms applies.
            get;
            set;
        }

        /// <summary>
        /// InvoiceBookingPeriod(IVC.14) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "14 Invoice Booking Period" }, 14)]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "DTM")]
        public WelriFen.DataTypes.DTM InvoiceBookingPeriod
        {
            // Optional DTM at index 14. It is parsed and written the same way as InvoiceDateTime
            // at index 7.
            get;
            set;
        }

        /// <summary>
        /// Origin(IVC.15) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "15 Origin" }, 15)]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "ST")]
        public string Origin
        {
            // Optional string at index 15. GetER7 adds it as-is, like PaymentTerms, so it must not
            // contain the field separator.
            get;
            set;
        }

        /// <summary>
        /// InvoiceFixedAmount(IVC.16) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "16 Invoice Fixed Amount" }, 16)]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "CP")]
        public CP InvoiceFixedAmount
        {
            // Optional CP at index 16. It starts a run of CP amounts at 16, 17, 18 and 21 through
            // 23 that are parsed and written identically, so only their index and list position
            // separate them.
            get;
            set;
        }

        /// <summary>
        /// SpecialCosts(IVC.17) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "17 Special Costs" }, 17)]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "CP")]
        public CP SpecialCosts
        {
            // Optional CP at index 17, between InvoiceFixedAmount and AmountforDoctorsTreatment in
            // both methods.
            get;
            set;
        }

        /// <summary>
        /// AmountforDoctorsTreatment(IVC.18) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "18 Amount for Doctors Treatment" }, 18)]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "CP")]
        public CP AmountforDoctorsTreatment
        {
            // Optional CP at index 18, the last of the first run of amounts before
            // ResponsiblePhysician.
            get;
            set;
        }

        /// <summary>
        /// ResponsiblePhysician(IVC.19) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "19 Responsible Physician" }, 19)]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "XCN")]
        public XCN ResponsiblePhysician
        {
            // Optional XCN at index 19. It has the same type as Attention at index 12, so those
            // two are also told apart only by position.
            get;
            set;
        }

        /// <summary>
        /// CostCenter(IVC.20) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "20 Cost Center" }, 20)]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "CX")]
        public CX CostCenter
        {
            // Optional CX at index 20, the only CX field in the segment.
            get;
            set;
        }

        /// <summary>
        /// InvoicePrepaidAmount(IVC.21) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "21 Invoice Prepaid Amount" }, 21)]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "CP")]
        public CP InvoicePrepaidAmount
        {
            // Optional CP at index 21, read and written like the other amount fields.
            get;
            set;
        }

        /// <summary>
        /// TotalInvoiceAmountwithoutPrepaidAmount(IVC.22) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "22 Total Invoice Amount without Prepaid Amount" }, 22)]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "CP")]
        public CP TotalInvoiceAmountwithoutPrepaidAmount
        {
            // Optional CP at index 22. It is stored independently, so nothing in this class keeps
            // it consistent with InvoiceAmount or InvoicePrepaidAmount; a caller that changes one
            // amount has to set the others itself.
            get;
            set;
        }

        /// <summary>
        /// TotalAmountofVAT(IVC.23) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "23 Total-Amount of VAT" }, 23)]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "CP")]
        public CP TotalAmountofVAT
        {
            // Optional CP at index 23, the last amount field before the repeating VAT rates.
            get;
            set;
        }

        /// <summary>
        /// VATRatesapplied(IVC.24) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "24 VAT-Rates applied" }, 24)]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "NM")]
        public WelriFen.DataTypes.NM[] VATRatesapplied
        {
            // The only repeating field: every listed version marks position 24 as repeatable NM.
            // The property is therefore an NM array. It is filled by
            // ParseTextAtPositionIntoDataArray and written by GetER7TextForSegmentArrayPart
            // instead of the single-value helpers. Changing it to a single NM would mean changing
            // both of those calls as well.
            get;
            set;
        }

        /// <summary>
        /// BenefitGroup(IVC.25) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "25 Benefit Group" }, 25)]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True, "CWE")]
        [BenefitGroup()]
        public CWE BenefitGroup
        {
            // Required at index 25. Like InvoiceControl, it is listed as IS for v26 and CWE
            // afterwards, and it is always parsed as CWE.
            get;
            set;
        }

        /// <summary>
        /// ProviderTaxID(IVC.26) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "26 Provider Tax ID" }, 26)]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "ST")]
        public string ProviderTaxID
        {
            // Optional string at index 26, written as-is with no helper.
            get;
            set;
        }

        /// <summary>
        /// PayerTaxID(IVC.27) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "27 Payer Tax ID" }, 27)]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.False, "ST")]
        public string PayerTaxID
        {
            // Optional string at index 27, written as-is right after ProviderTaxID.
            get;
            set;
        }

        /// <summary>
        /// ProviderTaxStatus(IVC.28) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "28 Provider Tax Status" }, 28)]
        [HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.False, "CWE")]
        [Taxstatus()]
        public CWE ProviderTaxStatus
        {
            // Optional at index 28. It is IS in v26 and CWE in later versions, and it is always
            // parsed as CWE.
            get;
            set;
        }

        /// <summary>
        /// PayerTaxStatus(IVC.29) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "29 Payer Tax Status" }, 29)]
        [HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.False, "CWE")]
        [Taxstatus()]
        public CWE PayerTaxStatus
        {
            // Typed the same way as ProviderTaxStatus, at index 29.
            get;
            set;
        }

        /// <summary>
        /// SalesTaxID(IVC.30) - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "30 Sales Tax ID" }, 30)]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.False, "ST")]
        public string SalesTaxID
        {
            // The last standard field, at index 30. It is why ConsumeTextSegment allows up to 31
            // pieces: the segment name plus thirty fields.
            get;
            set;
        }

        /// <summary>
        /// AdditionalValue1 - Field is not defined in all HL7 Versions - STRING - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "AdditionalValue1" }, 31)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1
        {
            // Unlike the standard fields, these attributes list versions v23 through v27, all at
            // position 1 and with no data-type string. The classification order 31 continues after
            // the thirty standard fields, and the later slots run on through 50.
            get;
            set;
        }

        /// <summary>
        /// AdditionalValue2 - Field is not defined in all HL7 Versions - STRING - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "AdditionalValue2" }, 32)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2
        {
            // Classification order 32, after AdditionalValue1, with the same v23 to v27 attribute
            // set at position 1.
            get;
            set;
        }

        /// <summary>
        /// AdditionalValue3 - Field is not defined in all HL7 Versions - STRING - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "AdditionalValue3" }, 33)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3
        {
            // Classification order 33, with the same attribute set as the other additional values.
            get;
            set;
        }

        /// <summary>
        /// AdditionalValue4 - Field is not defined in all HL7 Versions - STRING - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "AdditionalValue4" }, 34)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4
        {
            // Classification order 34, with the same untyped position-1 attributes.
            get;
            set;
        }

        /// <summary>
        /// AdditionalValue5 - Field is not defined in all HL7 Versions - STRING - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "AdditionalValue5" }, 35)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5
        {
            // Classification order 35, with the same attribute set.
            get;
            set;
        }

        /// <summary>
        /// AdditionalValue6 - Field is not defined in all HL7 Versions - STRING - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "AdditionalValue6" }, 36)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6
        {
            // Classification order 36, with the same attribute set.
            get;
            set;
        }

        /// <summary>
        /// AdditionalValue7 - Field is not defined in all HL7 Versions - STRING - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "AdditionalValue7" }, 37)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7
        {
            // Classification order 37, with the same attribute set.
            get;
            set;
        }

        /// <summary>
        /// AdditionalValue8 - Field is not defined in all HL7 Versions - STRING - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "AdditionalValue8" }, 38)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8
        {
            // Classification order 38, with the same attribute set.
            get;
            set;
        }

        /// <summary>
        /// AdditionalValue9 - Field is not defined in all HL7 Versions - STRING - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "AdditionalValue9" }, 39)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9
        {
            // Classification order 39, with the same attribute set.
            get;
            set;
        }

        /// <summary>
        /// AdditionalValue10 - Field is not defined in all HL7 Versions - STRING - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "AdditionalValue10" }, 40)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10
        {
            // Classification order 40, with the same attribute set.
            get;
            set;
        }

        /// <summary>
        /// AdditionalValue11 - Field is not defined in all HL7 Versions - STRING - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "AdditionalValue11" }, 41)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11
        {
            // Classification order 41, with the same attribute set.
            get;
            set;
        }

        /// <summary>
        /// AdditionalValue12 - Field is not defined in all HL7 Versions - STRING - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "AdditionalValue12" }, 42)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12
        {
            // Classification order 42, with the same attribute set.
            get;
            set;
        }

        /// <summary>
        /// AdditionalValue13 - Field is not defined in all HL7 Versions - STRING - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "AdditionalValue13" }, 43)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13
        {
            // Classification order 43, with the same attribute set.
            get;
            set;
        }

        /// <summary>
        /// AdditionalValue14 - Field is not defined in all HL7 Versions - STRING - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "AdditionalValue14" }, 44)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14
        {
            // Classification order 44, with the same attribute set.
            get;
            set;
        }

        /// <summary>
        /// AdditionalValue15 - Field is not defined in all HL7 Versions - STRING - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "AdditionalValue15" }, 45)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15
        {
            // Classification order 45, with the same attribute set.
            get;
            set;
        }

        /// <summary>
        /// AdditionalValue16 - Field is not defined in all HL7 Versions - STRING - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "AdditionalValue16" }, 46)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16
        {
            // Classification order 46, with the same attribute set.
            get;
            set;
        }

        /// <summary>
        /// AdditionalValue17 - Field is not defined in all HL7 Versions - STRING - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "AdditionalValue17" }, 47)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17
        {
            // Classification order 47, with the same attribute set.
            get;
            set;
        }

        /// <summary>
        /// AdditionalValue18 - Field is not defined in all HL7 Versions - STRING - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "AdditionalValue18" }, 48)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18
        {
            // Classification order 48, with the same attribute set.
            get;
            set;
        }

        /// <summary>
        /// AdditionalValue19 - Field is not defined in all HL7 Versions - STRING - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "AdditionalValue19" }, 49)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19
        {
            // Classification order 49, with the same attribute set.
            get;
            set;
        }

        /// <summary>
        /// AdditionalValue20 - Field is not defined in all HL7 Versions - STRING - 
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "AdditionalValue20" }, 50)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20
        {
            // Classification order 50, the highest in the class, with the same v23 to v27
            // attributes.
            get;
            set;
        }

        /// <summary>
        /// Parses one segment line into the properties. The text is split on options.FieldSep, so
        /// index 0 holds the segment name and index n holds field IVC.n. Each assignment passes its
        /// index and a label such as "IVC.4" to the shared parser in AbstractSegment. Every
        /// standard property is assigned on every call, so calling this on an existing object
        /// replaces all thirty values rather than merging with them.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // A null segmentTextData throws here, before any check runs. With a pipe separator,
            // "IVC|INV1||CTRL" gives four pieces: IVC.1 is "INV1", IVC.2 is empty and IVC.3 is
            // "CTRL".
            string[] splitTextData = segmentTextData.Split(options.FieldSep);
            // When this error branch is taken, parsing still continues into the assignments below
            // rather than returning early.
            if ((((splitTextData == null) || (splitTextData.Length == 0))))
            {
                // Assigning a new array replaces any earlier error list instead of appending to
                // it.
                parserErrors = new string[] {
                        "IVC segment data missing."};
            }
            else
            {
                // Thirty-one pieces are the segment name plus IVC.1 through IVC.30. With 32 or
                // more pieces, the pieces from index 31 on are never read, so their text is
                // dropped while the first thirty fields are still parsed.
                if ((splitTextData.Length > 31))
                {
                    // The overflow is recorded as an error, not thrown, so the caller gets a
                    // populated segment together with this message.
                    parserErrors = new string[] {
                            "Data is being LOST: IVC has too much data."};
                }
            }
            // Each line reads one index and casts the returned object to the property's type. The
            // cast throws InvalidCastException if the parser returns some other type, so the
            // typeof argument and the cast must always be changed together.
            this.ProviderInvoiceNumber = ((EI)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 1, options, typeof(EI), "IVC.1")));
            // The index and the "IVC.n" label move together. Here both are 2, matching the HL7
            // position in the property's attributes.
            this.PayerInvoiceNumber = ((EI)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 2, options, typeof(EI), "IVC.2")));
            this.ContractAgreementNumber = ((EI)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 3, options, typeof(EI), "IVC.3")));
            // Parsed as CWE for every version, even v26, whose attribute lists IS.
            this.InvoiceControl = ((CWE)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 4, options, typeof(CWE), "IVC.4")));
            this.InvoiceReason = ((CWE)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 5, options, typeof(CWE), "IVC.5")));
            this.InvoiceType = ((CWE)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 6, options, typeof(CWE), "IVC.6")));
            // The property and this line both use the fully qualified DTM, so the typeof and the
            // cast name the same type.
            this.InvoiceDateTime = ((WelriFen.DataTypes.DTM)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 7, options, typeof(WelriFen.DataTypes.DTM), "IVC.7")));
            this.InvoiceAmount = ((CP)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 8, options, typeof(CP), "IVC.8")));
            // String fields request typeof(string) and cast back to string. They get no composite
            // type.
            this.PaymentTerms = ((string)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 9, options, typeof(string), "IVC.9")));
            // The two XON organizations follow at 10 and 11. Their order here must match GetER7.
            this.ProviderOrganization = ((XON)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 10, options, typeof(XON), "IVC.10")));
            this.PayerOrganization = ((XON)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 11, options, typeof(XON), "IVC.11")));
            this.Attention = ((XCN)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 12, options, typeof(XCN), "IVC.12")));
            // Parsed as a plain string although the attributes call it ID.
            this.LastInvoiceIndicator = ((string)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 13, options, typeof(string), "IVC.13")));
            this.InvoiceBookingPeriod = ((WelriFen.DataTypes.DTM)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 14, options, typeof(WelriFen.DataTypes.DTM), "IVC.14")));
            this.Origin = ((string)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 15, options, typeof(string), "IVC.15")));
            // First of the CP amounts read at 16, 17 and 18.
            this.InvoiceFixedAmount = ((CP)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 16, options, typeof(CP), "IVC.16")));
            this.SpecialCosts = ((CP)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 17, options, typeof(CP), "IVC.17")));
            this.AmountforDoctorsTreatment = ((CP)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 18, options, typeof(CP), "IVC.18")));
            // XCN again, as at index 12.
            this.ResponsiblePhysician = ((XCN)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 19, options, typeof(XCN), "IVC.19")));
            this.CostCenter = ((CX)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 20, options, typeof(CX), "IVC.20")));
            // The second run of CP amounts covers indexes 21 to 23.
            this.InvoicePrepaidAmount = ((CP)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 21, options, typeof(CP), "IVC.21")));
            this.TotalInvoiceAmountwithoutPrepaidAmount = ((CP)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 22, options, typeof(CP), "IVC.22")));
            this.TotalAmountofVAT = ((CP)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 23, options, typeof(CP), "IVC.23")));
            // The repeating field uses the generic array variant. It takes NM as a type argument
            // instead of a typeof parameter and needs no cast.
            this.VATRatesapplied = WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoDataArray<WelriFen.DataTypes.NM>(splitTextData, 24, options, "IVC.24");
            // Parsed as CWE for all versions, like the other coded fields.
            this.BenefitGroup = ((CWE)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 25, options, typeof(CWE), "IVC.25")));
            this.ProviderTaxID = ((string)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 26, options, typeof(string), "IVC.26")));
            this.PayerTaxID = ((string)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 27, options, typeof(string), "IVC.27")));
            // The two tax-status fields at 28 and 29 are both parsed as CWE.
            this.ProviderTaxStatus = ((CWE)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 28, options, typeof(CWE), "IVC.28")));
            this.PayerTaxStatus = ((CWE)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 29, options, typeof(CWE), "IVC.29")));
            // Index 30 is the last one read, matching the 31-piece limit checked above.
            this.SalesTaxID = ((string)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(splitTextData, 30, options, typeof(string), "IVC.30")));
        }

        /// <summary>
        /// Builds the segment's ER7 text: "IVC", then the thirty standard fields in position order,
        /// joined by options.FieldSep. The list order is the output order, so each Add must keep
        /// the same position its property is read from in ConsumeTextSegment.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Index 0 of this list will hold the segment name, so list index n lines up with field
            // IVC.n, exactly as in the split array.
            List<string> segmentPieces = new List<string>();
            // The segment name is written as a literal rather than from a property.
            segmentPieces.Add("IVC");
            // Typed fields go through GetER7TextForSegmentPart, with options passed on, to become
            // text.
            segmentPieces.Add(GetER7TextForSegmentPart(ProviderInvoiceNumber, options));
            segmentPieces.Add(GetER7TextForSegmentPart(PayerInvoiceNumber, options));
            segmentPieces.Add(GetER7TextForSegmentPart(ContractAgreementNumber, options));
            segmentPieces.Add(GetER7TextForSegmentPart(InvoiceControl, options));
            segmentPieces.Add(GetER7TextForSegmentPart(InvoiceReason, options));
            segmentPieces.Add(GetER7TextForSegmentPart(InvoiceType, options));
            // Date fields at positions 7 and 14 use the same helper as the composites.
            segmentPieces.Add(GetER7TextForSegmentPart(InvoiceDateTime, options));
            segmentPieces.Add(GetER7TextForSegmentPart(InvoiceAmount, options));
            // Strings skip the helper and go in unchanged. A null becomes an empty field in
            // string.Join, so the position is still kept.
            segmentPieces.Add(PaymentTerms);
            segmentPieces.Add(GetER7TextForSegmentPart(ProviderOrganization, options));
            segmentPieces.Add(GetER7TextForSegmentPart(PayerOrganization, options));
            segmentPieces.Add(GetER7TextForSegmentPart(Attention, options));
            // Inserted unchanged, like the other string fields.
            segmentPieces.Add(LastInvoiceIndicator);
            segmentPieces.Add(GetER7TextForSegmentPart(InvoiceBookingPeriod, options));
            // Added raw at position 15, between the two DTM and CP runs.
            segmentPieces.Add(Origin);
            segmentPieces.Add(GetER7TextForSegmentPart(InvoiceFixedAmount, options));
            segmentPieces.Add(GetER7TextForSegmentPart(SpecialCosts, options));
            segmentPieces.Add(GetER7TextForSegmentPart(AmountforDoctorsTreatment, options));
            // XCN at position 19, rendered the same way as Attention.
            segmentPieces.Add(GetER7TextForSegmentPart(ResponsiblePhysician, options));
            segmentPieces.Add(GetER7TextForSegmentPart(CostCenter, options));
            segmentPieces.Add(GetER7TextForSegmentPart(InvoicePrepaidAmount, options));
            segmentPieces.Add(GetER7TextForSegmentPart(TotalInvoiceAmountwithoutPrepaidAmount, options));
            segmentPieces.Add(GetER7TextForSegmentPart(TotalAmountofVAT, options));
            // The array helper produces one list entry for field 24, however many VAT rates the
            // array holds, so the positions after it are not shifted.
            segmentPieces.Add(this.GetER7TextForSegmentArrayPart(VATRatesapplied, options));
            segmentPieces.Add(GetER7TextForSegmentPart(BenefitGroup, options));
            // Both tax IDs at 26 and 27 are added raw.
            segmentPieces.Add(ProviderTaxID);
            segmentPieces.Add(PayerTaxID);
            // The tax-status CWE fields at 28 and 29 use the standard helper.
            segmentPieces.Add(GetER7TextForSegmentPart(ProviderTaxStatus, options));
            segmentPieces.Add(GetER7TextForSegmentPart(PayerTaxStatus, options));
            // The last field, position 30, is added raw, giving 31 list entries in total.
            segmentPieces.Add(SalesTaxID);
            // All 31 entries are joined, and trailing empty fields are kept. If every unset field
            // renders as empty text, a segment with only IVC.1 set ends in 29 separators.
            return string.Join(options.FieldSep.ToString(), segmentPieces.ToArray());
        }
    }
}
