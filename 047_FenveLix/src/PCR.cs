using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// From HL7 2.8 spec
    /// </summary>
    [DataContract]
    public class PCR : AbstractSegment
    {
        /// <summary>
        /// Implicated Product: The product or products the event is believed to be associated with.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Implicated Product", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [notableforCE]
        public CWE ImplicatedProduct { get; set; }

        /// <summary>
        /// Generic Product: The generic name or code for the ‘generic product’ in this situation.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("2 Generic Product", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "IS")]
        [GenericProduct]
        public string GenericProduct { get; set; }

        /// <summary>
        /// Product Class: The product class of the implicated product, same as PCE-5 or PCE-9.1.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Product Class", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE ProductClass { get; set; }

        /// <summary>
        /// Total Duration of Therapy: The span of time from therapeutic initiation until cessation, as well as the associated units of time (e.g., two weeks, four months, etc.). This is the same as the data element in CDC form FDA-3500B Section D.7: Treatment Dates.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("4 Total Duration Of Therapy", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CQ")]
        public CQ TotalDurationOfTherapy { get; set; }

        /// <summary>
        /// Product Manufacture Date: The date of manufacture associated with the lot of the implicated product. This information is the same as in CDC Form FDA-3500B Sections B.6 and D7.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("5 Product Manufacture Date", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM ProductManufactureDate { get; set; }

        /// <summary>
        /// Product Expiration Date: The expiration date printed on the implicated product an associated with the implicated product lot.
        /// This is the same as the data element from CDC Form FDA-3500B Sections B.6 and D.7.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("6 Product Expiration Date", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM ProductExpirationDate { get; set; }

        /// <summary>
        /// Product Implantation Date: The date of implantation with the implicated product (if applicable).
        /// This is the same as the data element from CDC Form FDA-3500B Section D.7.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("7 Product Implantation Date", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM ProductImplantationDate { get; set; }

        /// <summary>
        /// Product Explantation Date: The date the product was explanted for problem solving or analytic purposes. This is the same as the data element from CDC Form FDA-3500B Section D.8.
        /// E.g., a peacemaker that is extracted from a collapsing patient and examined at an accredited manufacturer site.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("8 Product Explantation Date", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM ProductExplantationDate { get; set; }

        /// <summary>
        /// Single Use Device: Was the product being used as a single use device for this patient?
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("9 Single Use Device", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "CWE")]
        [SingleUseDevice]
        public CWE SingleUseDevice { get; set; }

        /// <summary>
        /// Indication for Product Use: A user-specified code indicating use for the implicated product in the management of a health condition (actual diagnosis or suspected diagnosis of disease).
        /// The value is the same as the value in the code element for the health condition.
        /// E.g., for the implicated product ‘Penicillin G’, this might be any of (the example is for a HL7 v3.1 CWE):
        /// •	Wound infection:
        ///     •	<code code=’585’ dispalyName=’Wound infection’ codeSystem=’2.16.840.1.113883.2.4.3.36.73’/>
        /// •	Syphillis
        ///     •	<code code=’561’ displayName=’Syphillis’ codeSystem=’2.16.840.1.113883.2.4.3.36.13’/>
        /// •	A heart murmur diagnosed by an ultrasound examination.
        ///     •	<code code=’164.00’ displayName=’Endocarditis’ codeSystem=’SNOMED CT’ value=’113331007’/>
        /// Although this is repeating component, in this case, it cannot repeat.
        /// If only one indication for use, then there is only one indication, even if that indication was caused by a preceding condition, which also has an indication for use.
        /// E.g., for Penicillin G, we would not have multiple indications of:
        /// •	Wound infection
        /// •	Deep abscess
        /// •	Sepsis
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("10 Indication For Product Use", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE IndicationForProductUse { get; set; }

        /// <summary>
        /// Product Problem: Problems with a product that is the subject of an MDR or AER report, using a user-specified code that identifies the specific problem or nature of the problem.
        /// E.g., electrodes shorted or possible battery depletion; description of problem; foreign body embedded in stapled tissue, etc.
        /// Although this is repeating component, in this case, it cannot repeat.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("11 Product Problem", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "CWE")]
        [ProductProblem]
        public CWE ProductProblem { get; set; }

        /// <summary>
        /// Product Serial/Lot Number: The lot number or serial number of the implicated product. This is the same as the data element in CDC Form FDA-3500B Section D.6.
        /// If more than one, each would be a different instance of the repeating component
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("12 Product Serial/Lot Number", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ST")]
        public string[] ProductSerialLotNumber { get; set; }

        /// <summary>
        /// Product Available for Inspection: Was the implicated product available for inspection?
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("13 Product Available For Inspection", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "CWE")]
        [ProductAvailableforInspection]
        public CWE ProductAvailableForInspection { get; set; }

        /// <summary>
        /// Product Evaluation Performed: An indication if an evaluation was conducted by the device manufacturer, in addition to the investigation at the healthcare facility.
        /// HL7 User-defined Table 0247 - Indication of Evaluation contains possible values.
        /// The meaning of each value is:
        /// Code	Description	Comment
        /// 1	Evaluation performed by device manufacturer	Could be an independent evaluation by one of the manufacturer’s representatives for customer service, or it could be an evaluation by an external body on behalf of the manufacturer (e.g., a university laboratory used routinely by the manufacturer for this purpose).
        /// 2	No evaluation performed by manufacturer	  
        /// 3	Evaluation performed by other than manufacturer or healthcare facility	Can be the FDA or other government agency.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("14 Product Evaluation Performed", 14)]
        [HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE ProductEvaluationPerformed { get; set; }

        /// <summary>
        /// Product Evaluation Status: An indication if the analysis or evaluation for the implicated product.
        /// HL7 User-defined Table 0247 - Indication of Evaluation contains possible values.
        /// The meaning of each value is:
        /// Code	Description	Comment
        /// 1	Evaluation possible – product returned	 
        /// 2	Evaluation possible – product not returned	Product might have been destroyed, might have been confiscated, or returned to a customer instead of the dealer or manufacturer.
        /// 3	Evaluation possible – not returned to Mfg	Could be confiscated by FDA (such as in the case of drugs).
        /// 4	Evaluation not possible – product not available	For example, devices that remain in the field integrated into an industrial process and are not removed at the request of the investigator.
        /// 5	Evaluation not possible – product returned	Product was defective when received.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("15 Product Evaluation Status", 15)]
        [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "CE_0247")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "CE_0247")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "CE_0247")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "CWE")]
        [StatusofEvaluation]
        public CWE ProductEvaluationStatus { get; set; }

        /// <summary>
        /// Product Evaluation Results: Results of product evaluation. Required if Product Evaluation Status = 1.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("16 Product Evaluation Results", 16)]
        [HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 16, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE ProductEvaluationResults { get; set; }

        /// <summary>
        /// Evaluated Product Source: The source of the product being evaluated, if not returned.
        /// HL7 Table 0249 - Product Source
        /// Possible values for this field are:
        /// 1	returned by patient   
        /// 2	returned by facility	e.g., returned by the hospital pharmacy that originally dispensed the drug, which had been confiscated by the hospital staff because of the patient’s death following a suspected adverse event
        /// 3	returned by manufacturer	e.g., the drug product is sent back to the drug manufacturer contract laboratory only because of the falsified identification found on the blister packs and vials, without any quality problems with the drug
        /// 4	returned by dealer	 
        /// 5	unavailable	 
        /// 99	other/unknowna	 
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("17 Evaluated Product Source", 17)]
        [HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "ID")]
        [ProductSource]
        public string EvaluatedProductSource { get; set; }

        /// <summary>
        /// Date Product Returned to Manufacturer: The date when the product under investigation was returned to its manufacturer. Required if Product Evaluation Status = 1.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("18 Date Product Returned To Manufacturer", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM DateProductReturnedToManufacturer { get; set; }

        /// <summary>
        /// Device Operator Qualifications: The skill level of the person using the device at the time the event occurred, using an HL7 user-defined table. Refer to HL7 PRD-8 qualifications. Required if the device is involved.
        /// HL7 User-defined Table 0248 - Profession
        /// Values for this field are:
        /// 1	Physician	Can be MD (surgeon, cardiologist, anesthetist, etc.), or DO.
        /// 2	Nurse	Registered or licensed practical nurse.
        /// 3	Other health professional	e.g., pharmacist, dentist.
        /// 4	Lay operator	Could be a patient, friend, relative, or just someone not formally trained on the product (e.g., passerby who sees smoke rising out of a geyser and pours an entire 2-liter soda pop in it).
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("19 Device Operator Qualifications", 19)]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "ID")]
        [PrimaryObserversQualification]
        public string DeviceOperatorQualifications { get; set; }

        /// <summary>
        /// Relatedness Assessment: A determination of product relatedness to the event using an HL7 user-defined table. Required if the device is involved.
        /// HL7 Table 0227 – Device relatedness
        /// Possible values for this field are:
        /// 1	definitely	130, 5020
        /// 2	probably-likely	840.1
        /// 3	possibly	840.3
        /// 4	unlikely	840.4
        /// 5	definitely not	840.5 - 840.6
        /// 6	other/unknowna	840.7
        /// a not recommended for use when completing reports to the US FDA.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("20 Relatedness Assessment", 20)]
        [HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "ID")]
        [RelatednessAssessment]
        public string RelatednessAssessment { get; set; }

        /// <summary>
        /// Action Taken in Response to the Event: Action ta­ken in response to the event, based on the judgment of the user. More than one action can be reported. Required if the device is involved.
        /// HL7 Table 0229 - Action Taken
        /// Possible values for this field are:
        /// 1	increased monitoring of patient	
        /// 2	drug therapy	
        /// 3	discontinued using product	
        /// 4	1 and 2	
        /// 5	2 and 3	
        /// 6	1 and 2 and 3	
        /// 7	died	
        /// 8	other	
        /// 9	unknown	
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("21 Action Taken In Response To The Event", 21)]
        [HL7Field(HL7Version.v23, 21, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 21, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "ID")]
        [ActionTakeninResponsetotheEvent]
        public string[] ActionTakenInResponseToTheEvent { get; set; }

        /// <summary>
        /// Event Causality Observations: Observations of the reporter with respect to the determination of individual patient event causality. This does not include relevant observing or continuity of treatment factors. More than one observation can be reported. Required if the device is involved.
        /// HL7 Table 0228 - Criteria for Judging Event Causality
        /// Possible values for this field are:
        /// 10	positive rechallenge	Only if the patient has had previous exposure to the implicated medical product and a previous condition. Related to CDC Form FDA-3500B Section “one event or multiple events” by providing an indicator of which event is most likely related to the product.
        /// 11	positive dechallenge	Timely relief or resolution of reaction when the suspected drug is withdrawn or the dosage lowered. The effect of the withdrawal should be clinically significant and the interval between withdrawal and relief within the suspected drug’s half-life.
        /// 12	no change in condition	
        /// 13	no previous exposure to implicated product	
        /// 14	Primary suspect timeline	Lack of alternate explanation for the event. The exposure precedes the onset of the event, which is consistent with the suspect drug’s pharmacology or toxicology. It is helpful to provide the medication start/stop dates in other parts of the report (e.g., in case description).
        /// 15	Concomitant medication timeline	Exposure to another suspect product precedes the onset of the event, which is also consistent with the suspect drug’s, or another suspect drug’s, pharmacology or toxicology.
        /// 16	Alternate cause timeline	Exposure to the implicated product follows the onset of the event, meaning that the event is not consistent with the suspect product.
        /// 17	Brought up by indirect exposure	Exposure to the implicated product results from background exposure. E.g., traces of the implicated product are found in the water or food of those who drink the former or consume the latter.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("22 Event Causality Observations", 22)]
        [HL7Field(HL7Version.v23, 22, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "ID")]
        [CausalityObservations]
        public string[] EventCausalityObservations { get; set; }

        /// <summary>
        /// Indirect Exposure Mechanism: The action that brought up indirect exposure. Used when the product was exposed to the patient via an indirect method. Optional if product was not exposed indirectly.
        /// HL7 Table 0225 - Indirect Exposure mechanism
        /// •	hard copy - printout or screen copy
        /// •	soft copy - floppy disk, CD-ROM, hard drive, etc. If this option is selected, provide type of acceptable electronic media in additional information field.
        /// •	web - Internet site. If this option is selected, provide URL in additional information field.
        /// •	e-mail - If this option is selected, provide email address(es) in additional information field.
        /// •	as requested - if acceptable media is requested, it must be stated.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("23 Indirect Exposure Mechanism", 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "ID")]
        [IndirectExposureMechanism]
        public string[] IndirectExposureMechanism { get; set; }

        #region Dynamic Properties, Do Not Edit
        /// <summary>
        /// Additional Value 1, not managed or validated by the HL7 plugin during deserialization, serialization, and validation
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue1", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        /// <summary>
        /// Additional Value 2, not managed or validated by the HL7 plugin during deserialization, serialization, and validation
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue2", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        /// <summary>
        /// Additional Value 3, not managed or validated by the HL7 plugin during deserialization, serialization, and validation
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue3", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        /// <summary>
        /// Additional Value 4, not managed or validated by the HL7 plugin during deserialization, serialization, and validation
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue4", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        /// <summary>
        /// Additional Value 5, not managed or validated by the HL7 plugin during deserialization, serialization, and validation
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue5", 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        /// <summary>
        /// Additional Value 6, not managed or validated by the HL7 plugin during deserialization, serialization, and validation
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue6", 29)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        /// <summary>
        /// Additional Value 7, not managed or validated by the HL7 plugin during deserialization, serialization, and validation
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue7", 30)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        /// <summary>
        /// Additional Value 8, not managed or validated by the HL7 plugin during deserialization, serialization, and validation
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue8", 31)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        /// <summary>
        /// Additional Value 9, not managed or validated by the HL7 plugin during deserialization, serialization, and validation
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue9", 32)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        /// <summary>
        /// Additional Value 10, not managed or validated by the HL7 plugin during deserialization, serialization, and validation
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue10", 33)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        /// <summary>
        /// Additional Value 11, not managed or validated by the HL7 plugin during deserialization, serialization, and validation
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue11", 34)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        /// <summary>
        /// Additional Value 12, not managed or validated by the HL7 plugin during deserialization, serialization, and validation
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue12", 35)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        /// <summary>
        /// Additional Value 13, not managed or validated by the HL7 plugin during deserialization, serialization, and validation
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue13", 36)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        /// <summary>
        /// Additional Value 14, not managed or validated by the HL7 plugin during deserialization, serialization, and validation
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue14", 37)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        /// <summary>
        /// Additional Value 15, not managed or validated by the HL7 plugin during deserialization, serialization, and validation
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue15", 38)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        /// <summary>
        /// Additional Value 16, not managed or validated by the HL7 plugin during deserialization, serialization, and validation
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue16", 39)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        /// <summary>
        /// Additional Value 17, not managed or validated by the HL7 plugin during deserialization, serialization, and validation
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue17", 40)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        /// <summary>
        /// Additional Value 18, not managed or validated by the HL7 plugin during deserialization, serialization, and validation
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue18", 41)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        /// <summary>
        /// Additional Value 19, not managed or validated by the HL7 plugin during deserialization, serialization, and validation
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue19", 42)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// Additional Value 20, not managed or validated by the HL7 plugin during deserialization, serialization, and validation
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue20", 43)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }
		#endregion

		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
        string[] pdata = segmentTextData.Split(options.FieldSep);
        if (pdata == null || pdata.Length == 0)
        {
        this.parserErrors = new string[]{"PCR segment data missing."};
        }
        else if (pdata.Length > 24)
        {
        this.parserErrors = new string[]{"Data is being LOST: PCR has too much data."};
        }

        this.ImplicatedProduct = (CWE)ParseTextAtPositionIntoData(pdata, 1, options, typeof (CWE), "PCR.1");
        this.GenericProduct = (string)ParseTextAtPositionIntoData(pdata, 2, options, typeof (string), "PCR.2");
        this.ProductClass = (CWE)ParseTextAtPositionIntoData(pdata, 3, options, typeof (CWE), "PCR.3");
        this.TotalDurationOfTherapy = (CQ)ParseTextAtPositionIntoData(pdata, 4, options, typeof (CQ), "PCR.4");
        this.ProductManufactureDate = (DTM)ParseTextAtPositionIntoData(pdata, 5, options, typeof (DTM), "PCR.5");
        this.ProductExpirationDate = (DTM)ParseTextAtPositionIntoData(pdata, 6, options, typeof (DTM), "PCR.6");
        this.ProductImplantationDate = (DTM)ParseTextAtPositionIntoData(pdata, 7, options, typeof (DTM), "PCR.7");
        this.ProductExplantationDate = (DTM)ParseTextAtPositionIntoData(pdata, 8, options, typeof (DTM), "PCR.8");
        this.SingleUseDevice = (CWE)ParseTextAtPositionIntoData(pdata, 9, options, typeof (CWE), "PCR.9");
        this.IndicationForProductUse = (CWE)ParseTextAtPositionIntoData(pdata, 10, options, typeof (CWE), "PCR.10");
        this.ProductProblem = (CWE)ParseTextAtPositionIntoData(pdata, 11, options, typeof (CWE), "PCR.11");
        this.ProductSerialLotNumber = ParseTextAtPositionIntoDataArray<string>(pdata, 12, options, "PCR.12");
        this.ProductAvailableForInspection = (CWE)ParseTextAtPositionIntoData(pdata, 13, options, typeof (CWE), "PCR.13");
        this.ProductEvaluationPerformed = (CWE)ParseTextAtPositionIntoData(pdata, 14, options, typeof (CWE), "PCR.14");
        this.ProductEvaluationStatus = (CWE)ParseTextAtPositionIntoData(pdata, 15, options, typeof (CWE), "PCR.15");
        this.ProductEvaluationResults = (CWE)ParseTextAtPositionIntoData(pdata, 16, options, typeof (CWE), "PCR.16");
        this.EvaluatedProductSource = (string)ParseTextAtPositionIntoData(pdata, 17, options, typeof (string), "PCR.17");
        this.DateProductReturnedToManufacturer = (DTM)ParseTextAtPositionIntoData(pdata, 18, options, typeof (DTM), "PCR.18");
        this.DeviceOperatorQualifications = (string)ParseTextAtPositionIntoData(pdata, 19, options, typeof (string), "PCR.19");
        this.RelatednessAssessment = (string)ParseTextAtPositionIntoData(pdata, 20, options, typeof (string), "PCR.20");
        this.ActionTakenInResponseToTheEvent = ParseTextAtPositionIntoDataArray<string>(pdata, 21, options, "PCR.21");
        this.EventCausalityObservations = ParseTextAtPositionIntoDataArray<string>(pdata, 22, options, "PCR.22");
        this.IndirectExposureMechanism = ParseTextAtPositionIntoDataArray<string>(pdata, 23, options, "PCR.23");
        }
		
		/// <summary>
        /// Get the data from the Objects here
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
        var mySegmentBuilder = new System.Collections.Generic.List<string>();
        mySegmentBuilder.Add("PCR");
        mySegmentBuilder.Add(GetER7TextForSegmentPart(this.ImplicatedProduct, options));
        mySegmentBuilder.Add(this.GenericProduct);
        mySegmentBuilder.Add(GetER7TextForSegmentPart(this.ProductClass, options));
        mySegmentBuilder.Add(GetER7TextForSegmentPart(this.TotalDurationOfTherapy, options));
        mySegmentBuilder.Add(GetER7TextForSegmentPart(this.ProductManufactureDate, options));
        mySegmentBuilder.Add(GetER7TextForSegmentPart(this.ProductExpirationDate, options));
        mySegmentBuilder.Add(GetER7TextForSegmentPart(this.ProductImplantationDate, options));
        mySegmentBuilder.Add(GetER7TextForSegmentPart(this.ProductExplantationDate, options));
        mySegmentBuilder.Add(GetER7TextForSegmentPart(this.SingleUseDevice, options));
        mySegmentBuilder.Add(GetER7TextForSegmentPart(this.IndicationForProductUse, options));
        mySegmentBuilder.Add(GetER7TextForSegmentPart(this.ProductProblem, options));
        mySegmentBuilder.Add(ConvertStringArray(this.ProductSerialLotNumber, options));
        mySegmentBuilder.Add(GetER7TextForSegmentPart(this.ProductAvailableForInspection, options));
        mySegmentBuilder.Add(GetER7TextForSegmentPart(this.ProductEvaluationPerformed, options));
        mySegmentBuilder.Add(GetER7TextForSegmentPart(this.ProductEvaluationStatus, options));
        mySegmentBuilder.Add(GetER7TextForSegmentPart(this.ProductEvaluationResults, options));
        mySegmentBuilder.Add(this.EvaluatedProductSource);
        mySegmentBuilder.Add(GetER7TextForSegmentPart(this.DateProductReturnedToManufacturer, options));
        mySegmentBuilder.Add(this.DeviceOperatorQualifications);
        mySegmentBuilder.Add(this.RelatednessAssessment);
        mySegmentBuilder.Add(ConvertStringArray(this.ActionTakenInResponseToTheEvent, options));
        mySegmentBuilder.Add(ConvertStringArray(this.EventCausalityObservations, options));
        mySegmentBuilder.Add(ConvertStringArray(this.IndirectExposureMechanism, options));
        
        return string.Join(options.FieldSep.ToString(), mySegmentBuilder.ToArray());
        }
    }
}
