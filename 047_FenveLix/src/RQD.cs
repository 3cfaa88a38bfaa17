/*
 * Holds one requisition detail segment as typed properties and converts it between that form and
 * delimited segment text. ConsumeTextSegment splits a text line on the configured field separator
 * and fills ten properties from positions one to ten. When the line is empty or has more than
 * eleven parts, it also records one message in the inherited parserErrors. GetER7 reads the same
 * ten properties in the same order and joins them behind the segment name, so both methods use the
 * same position for each field. The twenty AdditionalValue properties carry attributes, but
 * neither method reads or sets them.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System;
namespace FenveLix {
    /// <summary>
    /// Requisition is used in supply chain is initiated.  The Requisition Detail segment(s), if present, contain the possible line item details on a requisition. This message type is used in two contexts: 
    ///1) from a provider to supply department (information actor) who then initiates the fulfillment of the requisition. 
    ///2) from a supply department (information actor) to a supplier where the request is a purchase requisition. 
    ///3) from a supply department (information actor) to a new distribution area from which materials are needed. 
    /// The sender of the RQD is usually the department from which the requisition originated or the care giver at the bedside.
    /// </summary>
    [DataContract]
    public class RQD : AbstractSegment  {
        /// <summary>
        /// Requisition Line Number
        /// </summary>
        /// <remarks>
        /// RQD.1 (SI) - Requisition Line Number
        /// </remarks>
        [DataMember]
        [PropertyClassification("1 Requisition Line Number", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "SI") ]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "SI") ]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "SI") ]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "SI") ]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "SI") ]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "SI") ]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "SI") ]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "SI") ]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "SI") ]

        public string RequisitionLineNumber {get;set;}

        /// <summary>
        /// Item Code - Internal
        /// </summary>
        /// <remarks>
        /// RQD.2 (CE) - Item Code - Internal
        /// </remarks>
        [DataMember]
        [PropertyClassification("2 Item Code - Internal", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "CE") ]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "CE") ]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "CE") ]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "CE") ]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "CE") ]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "CWE") ]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "CWE") ]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "CWE") ]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "CWE") ]
        [notableforCE()]
        public  CWE ItemCodeInternal {get;set;}

        /// <summary>
        /// Item Code - External
        /// </summary>
        /// <remarks>
        /// RQD.3 (CE) - Item Code - External
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("3 Item Code - External", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "CE") ]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "CE") ]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "CE") ]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "CE") ]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "CE") ]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "CWE") ]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CWE") ]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CWE") ]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CWE") ]
        [notableforCE()]
        public  CWE ItemCodeExternal {get;set;}

        /// <summary>
        /// Hospital Item Code
        /// </summary>
        /// <remarks>
        /// RQD.4 (CE) - Hospital Item Code
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("4 Hospital Item Code", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "CE") ]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "CE") ]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "CE") ]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "CE") ]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "CE") ]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "CWE") ]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CWE") ]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE") ]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE") ]
        [notableforCE()]
        public  CWE HospitalItemCode {get;set;}

        /// <summary>
        /// Requisition Quantity
        /// </summary>
        /// <remarks>
        /// RQD.5 (NM) - Requisition Quantity
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("5 Requisition Quantity", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "NM") ]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "NM") ]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "NM") ]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "NM") ]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "NM") ]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "NM") ]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "NM") ]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "NM") ]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "NM") ]

        public WelriFen.DataTypes.NM RequisitionQuantity {get;set;}

        /// <summary>
        /// Requisition Unit of Measure
        /// </summary>
        /// <remarks>
        /// RQD.6 (CE) - Requisition Unit of Measure
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("6 Requisition Unit of Measure", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "CE") ]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "CE") ]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "CE") ]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "CE") ]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "CE") ]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "CWE") ]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CWE") ]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CWE") ]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CWE") ]
        [notableforCE()]
        public  CWE RequisitionUnitofMeasure {get;set;}

        /// <summary>
        /// Department Cost Center
        /// </summary>
        /// <remarks>
        /// RQD.7 (IS) - Department Cost Center
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("7 Department Cost Center", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "ID") ]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "IS") ]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "IS") ]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "IS") ]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "IS") ]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "IS") ]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "CX") ]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "CX") ]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "CX") ]
        [DepartmentCostCenter]
        public  CX DepartmentCostCenter {get;set;}

        /// <summary>
        /// Item Natural Account Code
        /// </summary>
        /// <remarks>
        /// RQD.8 (IS) - Item Natural Account Code
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("8 Item Natural Account Code", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "ID") ]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "IS") ]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "IS") ]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "IS") ]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "IS") ]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "IS") ]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "CWE") ]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "CWE") ]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "CWE") ]
        [ItemNaturalAccountCode]
        public  CWE ItemNaturalAccountCode {get;set;}

        /// <summary>
        /// Deliver To ID
        /// </summary>
        /// <remarks>
        /// RQD.9 (CE) - Deliver To ID
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("9 Deliver To ID", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "CE") ]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "CE") ]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "CE") ]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "CE") ]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "CE") ]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "CWE") ]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "CWE") ]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "CWE") ]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "CWE") ]
        [notableforCE()]
        public  CWE DeliverToID {get;set;}

        /// <summary>
        /// Date Needed
        /// </summary>
        /// <remarks>
        /// RQD.10 (DT) - Date Needed
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("10 Date Needed", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "DT") ]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "DT") ]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "DT") ]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "DT") ]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "DT") ]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "DT") ]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "DT") ]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "DT") ]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "DT") ]

        public WelriFen.DataTypes.DT DateNeeded {get;set;}

        /// <summary>
        /// AdditionalValue1
        /// </summary>
        /// <remarks>
        /// RQD.1 (*) - Requisition Line Number
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue1", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
        public String AdditionalValue1 {get;set;}
        /// <summary>
        /// AdditionalValue2
        /// </summary>
        /// <remarks>
        /// RQD.1 (*) - Requisition Line Number
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue2", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
        public String AdditionalValue2 {get;set;}
        /// <summary>
        /// AdditionalValue3
        /// </summary>
        /// <remarks>
        /// RQD.1 (*) - Requisition Line Number
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue3", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
        public String AdditionalValue3 {get;set;}
        /// <summary>
        /// AdditionalValue4
        /// </summary>
        /// <remarks>
        /// RQD.1 (*) - Requisition Line Number
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue4", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
        public String AdditionalValue4 {get;set;}
        /// <summary>
        /// AdditionalValue5
        /// </summary>
        /// <remarks>
        /// RQD.1 (*) - Requisition Line Number
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue5", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
        public String AdditionalValue5 {get;set;}
        /// <summary>
        /// AdditionalValue6
        /// </summary>
        /// <remarks>
        /// RQD.1 (*) - Requisition Line Number
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue6", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
        public String AdditionalValue6 {get;set;}
        /// <summary>
        /// AdditionalValue7
        /// </summary>
        /// <remarks>
        /// RQD.1 (*) - Requisition Line Number
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue7", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
        public String AdditionalValue7 {get;set;}
        /// <summary>
        /// AdditionalValue8
        /// </summary>
        /// <remarks>
        /// RQD.1 (*) - Requisition Line Number
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue8", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
        public String AdditionalValue8 {get;set;}
        /// <summary>
        /// AdditionalValue9
        /// </summary>
        /// <remarks>
        /// RQD.1 (*) - Requisition Line Number
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue9", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
        public String AdditionalValue9 {get;set;}
        /// <summary>
        /// AdditionalValue10
        /// </summary>
        /// <remarks>
        /// RQD.1 (*) - Requisition Line Number
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue10", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
        public String AdditionalValue10 {get;set;}
        /// <summary>
        /// AdditionalValue11
        /// </summary>
        /// <remarks>
        /// RQD.1 (*) - Requisition Line Number
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue11", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
        public String AdditionalValue11 {get;set;}
        /// <summary>
        /// AdditionalValue12
        /// </summary>
        /// <remarks>
        /// RQD.1 (*) - Requisition Line Number
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue12", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
        public String AdditionalValue12 {get;set;}
        /// <summary>
        /// AdditionalValue13
        /// </summary>
        /// <remarks>
        /// RQD.1 (*) - Requisition Line Number
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue13", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
        public String AdditionalValue13 {get;set;}
        /// <summary>
        /// AdditionalValue14
        /// </summary>
        /// <remarks>
        /// RQD.1 (*) - Requisition Line Number
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue14", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
        public String AdditionalValue14 {get;set;}
        /// <summary>
        /// AdditionalValue15
        /// </summary>
        /// <remarks>
        /// RQD.1 (*) - Requisition Line Number
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue15", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
        public String AdditionalValue15 {get;set;}
        /// <summary>
        /// AdditionalValue16
        /// </summary>
        /// <remarks>
        /// RQD.1 (*) - Requisition Line Number
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue16", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
        public String AdditionalValue16 {get;set;}
        /// <summary>
        /// AdditionalValue17
        /// </summary>
        /// <remarks>
        /// RQD.1 (*) - Requisition Line Number
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue17", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
        public String AdditionalValue17 {get;set;}
        /// <summary>
        /// AdditionalValue18
        /// </summary>
        /// <remarks>
        /// RQD.1 (*) - Requisition Line Number
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue18", 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
        public String AdditionalValue18 {get;set;}
        /// <summary>
        /// AdditionalValue19
        /// </summary>
        /// <remarks>
        /// RQD.1 (*) - Requisition Line Number
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue19", 29)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
        public String AdditionalValue19 {get;set;}
        /// <summary>
        /// AdditionalValue20
        /// </summary>
        /// <remarks>
        /// RQD.1 (*) - Requisition Line Number
        /// </remarks>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue20", 30)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
        public String AdditionalValue20 {get;set;}
        /// <summary>
        /// Fills the properties from one segment line. Each property is taken from the part whose
        /// index equals its RQD field number, because index zero holds the segment name. For
        /// example, in "RQD|7|A^B" the "7" at index one becomes RequisitionLineNumber. A size
        /// problem only sets parserErrors and does not stop the method, so all ten assignments
        /// below still run after either message. Each assignment overwrites its property, so
        /// reusing an instance replaces fields one to ten from the earlier line but leaves the
        /// AdditionalValue properties as they were.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options) {
           // Splits on options.FieldSep only, so component and repetition separators inside a
           // field stay in that field's text when it is handed on with the array. With '|' as the
           // separator, "RQD|1||ITEM^Widget" gives four parts. The empty part at index two stands
           // for an absent RQD.2, and "ITEM^Widget" stays whole at index three. A null
           // segmentTextData makes the Split call throw a NullReferenceException before any check
           // below runs.
           string []segmentParts = segmentTextData.Split(options.FieldSep);
           // Checks for a split that produced no parts at all. This branch and the length check
           // below are exclusive, so at most one message is recorded per call.
           if(segmentParts == null || segmentParts.Length == 0) {
                // A new one-element array is assigned rather than added to, so any message
                // parserErrors held before this call is replaced by this one.
                this.parserErrors = new string[] { $"RQD segment data missing." };
            } else if(segmentParts.Length > 11) {
                // Eleven parts is the segment name plus ten fields, which is the most this method
                // reads. A line with thirteen parts has RQD.11 and RQD.12 at indexes eleven and
                // twelve. They are flagged here and then dropped, because the assignments below
                // stop at index ten and nothing stores the rest, not even the AdditionalValue
                // properties. Only this one message is recorded, however many extra parts there
                // are.
                this.parserErrors = new string[] { $"Data is being LOST: RQD has too much data."};
            }
            // RQD.1 is read as a plain string even though its attribute names SI, and the result
            // is cast straight to string. Each call passes the whole array plus an index rather
            // than the element itself, so a short line such as "RQD|5" does not index past the
            // array here. What comes back for the missing positions two to ten is decided by
            // ParseTextAtPositionIntoData. The final argument is the field label passed along with
            // the text, such as "RQD.1".
            RequisitionLineNumber = (string) ParseTextAtPositionIntoData(segmentParts,1, options, typeof(string) ,"RQD.1");
            // Parsed as CWE whatever version the options name, while the attributes list CE up to
            // v251 and CWE from v26. The hard cast means a returned object of another type throws
            // InvalidCastException, while a null result leaves the property null.
            ItemCodeInternal = (CWE) ParseTextAtPositionIntoData(segmentParts,2, options, typeof(CWE) ,"RQD.2");
            // Same CWE parsing as RQD.2, one index further on. GetER7 writes this property at list
            // index three, and the two positions must stay equal for text written by GetER7 to
            // parse back into the same properties.
            ItemCodeExternal = (CWE) ParseTextAtPositionIntoData(segmentParts,3, options, typeof(CWE) ,"RQD.3");
            // Index four. If a field is inserted or removed, the indexes here and the Add order in
            // GetER7 must shift together, or written text will carry values into the wrong field.
            HospitalItemCode = (CWE) ParseTextAtPositionIntoData(segmentParts,4, options, typeof(CWE) ,"RQD.4");
            // The quantity at index five is the only NM field, and the attributes name NM for
            // every listed version, so here the parse type and the attribute type agree
            // throughout. A quantity such as "12.5" arrives as raw text and is handed over with
            // typeof(NM).
            RequisitionQuantity = (WelriFen.DataTypes.NM) ParseTextAtPositionIntoData(segmentParts,5, options, typeof(WelriFen.DataTypes.NM) ,"RQD.5");
            // Index six comes right after the quantity. Like the other coded fields, it is parsed
            // as CWE even for the older versions whose attribute lists CE.
            RequisitionUnitofMeasure = (CWE) ParseTextAtPositionIntoData(segmentParts,6, options, typeof(CWE) ,"RQD.6");
            // Parsed as CX for every version, although the attributes give ID for v23, IS from
            // v231 to v26 and CX from v27. Text from a v25 line is therefore still parsed into a
            // CX here.
            DepartmentCostCenter = (CX) ParseTextAtPositionIntoData(segmentParts,7, options, typeof(CX) ,"RQD.7");
            // Parsed as CWE for every version, although the attributes give ID for v23 and IS from
            // v231 to v26. Only v27 and later list the type used here.
            ItemNaturalAccountCode = (CWE) ParseTextAtPositionIntoData(segmentParts,8, options, typeof(CWE) ,"RQD.8");
            // Index nine is parsed as CWE, the same way as the other coded fields above.
            DeliverToID = (CWE) ParseTextAtPositionIntoData(segmentParts,9, options, typeof(CWE) ,"RQD.9");
            // Index ten is the last position read, which is why eleven parts is the limit checked
            // above. The date text is handed over with typeof(DT) and cast to the fully qualified
            // DT type of the property.
            DateNeeded = (WelriFen.DataTypes.DT) ParseTextAtPositionIntoData(segmentParts,10, options, typeof(WelriFen.DataTypes.DT) ,"RQD.10");
        }
        /// <summary>
        /// Builds segment text from the properties in the reverse of ConsumeTextSegment. Every
        /// field is added even when empty and nothing trims trailing empties, so the result always
        /// has eleven parts and ten separators. For example, with '|' and only
        /// RequisitionLineNumber set to "3", and the other fields written as empty text, the output
        /// is "RQD|3|||||||||". Text of that shape passes the length check when parsed back, since
        /// it has exactly eleven parts.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Each element's list index equals its RQD field number, matching the array index used
            // in ConsumeTextSegment. The Add calls below must stay in field order.
            List<string> components = new List<string>();
            // The segment name goes first, at index zero. ConsumeTextSegment reads nothing from
            // index zero, so the name is written here but not checked when parsing.
            components.Add("RQD");
            // The line number is added as is rather than through GetER7TextForSegmentPart,
            // matching its plain string parse. A null value becomes an empty field in the output,
            // because string.Join treats null elements as empty strings.
            components.Add(RequisitionLineNumber);
            // Each typed field is cast to AbstractDataType and handed to GetER7TextForSegmentPart
            // with the same options used for the whole segment. A null property stays null through
            // the cast, so the text written for an unset field comes from that helper.
            components.Add(GetER7TextForSegmentPart((AbstractDataType) ItemCodeInternal, options));
            // Index three, mirroring the RQD.3 read in ConsumeTextSegment.
            components.Add(GetER7TextForSegmentPart((AbstractDataType) ItemCodeExternal, options));
            // Index four, mirroring the RQD.4 read.
            components.Add(GetER7TextForSegmentPart((AbstractDataType) HospitalItemCode, options));
            // The NM quantity goes through the same helper as the coded fields, at index five.
            components.Add(GetER7TextForSegmentPart((AbstractDataType) RequisitionQuantity, options));
            // Index six, mirroring the RQD.6 read.
            components.Add(GetER7TextForSegmentPart((AbstractDataType) RequisitionUnitofMeasure, options));
            // The CX value is written through the same helper. The CX attributes for v27 onward
            // and the ID or IS attributes for older versions play no part in this method.
            components.Add(GetER7TextForSegmentPart((AbstractDataType) DepartmentCostCenter, options));
            // Index eight, mirroring the RQD.8 read.
            components.Add(GetER7TextForSegmentPart((AbstractDataType) ItemNaturalAccountCode, options));
            // Index nine, mirroring the RQD.9 read.
            components.Add(GetER7TextForSegmentPart((AbstractDataType) DeliverToID, options));
            // The DT value is the last field added, at index ten. No AdditionalValue property
            // follows it, so those values never appear in the output.
            components.Add(GetER7TextForSegmentPart((AbstractDataType) DateNeeded, options));
            // Joins with FieldSep converted to a string, the same separator Split used in
            // ConsumeTextSegment. Splitting this output with the same options gives back the name
            // at index zero and the ten fields at indexes one to ten.
            return string.Join(options.FieldSep.ToString(), components.ToArray());
        }
    }
}
