/*
 * Maps the HL7 EQP segment to a data-contract class with five standard fields and twenty extra
 * string properties, all tagged with per-version HL7Field attributes that give position,
 * repetition, required flag and type name. Segment text comes in through ConsumeTextSegment, which
 * splits one line on the parser options' field separator and fills EQP.1 to EQP.5 by position,
 * recording a parser error when the line holds more fields than the segment defines. GetER7 goes
 * the other way: it writes the segment identifier and the same five properties in the same order,
 * joined with the same separator. The two methods share only the properties, so their field orders
 * must stay matched for a parsed segment to be written back in its original layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// ## EQP - Equipment/log service segment
    /// 
    /// ### HL7 Standards Version: 2.3 - 2.5.1, 2.6 - 2.8.1
    /// 
    /// Location within message:
    /// - 2.3 - 2.5.1: HL7 CHAPTER 2 - COMMON / required field
    /// - 2.6 - 2.8.1: HL7 CHAPTER 2 - COMMON / required field
    /// 
    /// Syntax
    /// ```
    /// EQP	- CWE,ST,TS,TS,FT
    /// ```
    /// </summary>
    [DataContract]
    public class EQP : AbstractSegment
    {
        #region HL7FieldData

        /// <summary>
        /// 1: EQP.1 - Event type
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("1 Event type", 1)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "CE_0450")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [EventType]
        public CWE Eventtype { get; set; }

        /// <summary>
        /// 2: EQP.2 - File name
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("2 File Name", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ST")]
        public string FileName { get; set; }

        /// <summary>
        /// 3: EQP.3 - Start date/time
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("3 Start Date/Time", 3)]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM StartDateTime { get; set; }

        /// <summary>
        /// 4: EQP.4 - End date/time
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("4 End Date/Time", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM EndDateTime { get; set; }

        /// <summary>
        /// 5: EQP.5 - Transaction data
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("5 Transaction Data", 5)]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "FT")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "FT")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "FT")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "FT")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "FT")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "FT")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "FT")]
        public string TransactionData { get; set; }

        #endregion
        
        #region additional default fields


        /// <summary>AdditionalValue1</summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue1", 6)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        /// <summary>AdditionalValue2</summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue2", 7)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        /// <summary>AdditionalValue3</summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue3", 8)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        /// <summary>AdditionalValue4</summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue4", 9)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        /// <summary>AdditionalValue5</summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue5", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        /// <summary>AdditionalValue6</summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue6", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        /// <summary>AdditionalValue7</summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue7", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        /// <summary>AdditionalValue8</summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue8", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        /// <summary>AdditionalValue9</summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue9", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        /// <summary>AdditionalValue10</summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue10", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        /// <summary>AdditionalValue11</summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue11", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        /// <summary>AdditionalValue12</summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue12", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        /// <summary>AdditionalValue13</summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue13", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        /// <summary>AdditionalValue14</summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue14", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        /// <summary>AdditionalValue15</summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue15", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        /// <summary>AdditionalValue16</summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue16", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        /// <summary>AdditionalValue17</summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue17", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        /// <summary>AdditionalValue18</summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue18", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        /// <summary>AdditionalValue19</summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue19", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>AdditionalValue20</summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue20", 25)]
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
        /// Fills the five EQP properties from one line of segment text. The split array is indexed
        /// so that element 0 is the segment identifier and elements 1 to 5 line up with EQP.1 to
        /// EQP.5. Each element is handed to ParseTextAtPositionIntoData, and the result is cast to
        /// the property's declared type. The AdditionalValue properties are not set here. The same
        /// FieldSep that GetER7 uses to join fields is used here to split them, so a custom
        /// separator in options has to be the same on both sides for text to round-trip.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            //
            // ## EQP - Equipment/log service segment
            // 
            // ### HL7 Standards Version: 2.3 - 2.5.1, 2.6 - 2.8.1
            // 
            // Location within message:
            // - 2.3 - 2.5.1: HL7 CHAPTER 2 - COMMON / required field
            // - 2.6 - 2.8.1: HL7 CHAPTER 2 - COMMON / required field
            // 
            // Syntax
            // ```
            // EQP	- CWE,ST,TS,TS,FT
            // ```
            //

            string[] dataElements = segmentTextData.Split(options.FieldSep);
            // Six elements is the expected maximum: the segment identifier plus five fields. For
            // example, with '|' as separator, "EQP|a|b|c|d|e|f" splits into seven elements, so the
            // too-much-data message is stored. Parsing still goes on below and reads only
            // positions 1 to 5, so element 6 ("f") is not copied into any property. Because
            // parserErrors is assigned a new one-item array, any earlier content in that field is
            // replaced, not added to.
            if (dataElements == null || dataElements.Length == 0)
                parserErrors = new string[] { "EQP segment data missing." };
            else if (dataElements.Length > 6)
                parserErrors = new string[] { "Data is being LOST: EQP has too much data." };

            // EQP.1 is always read as CWE, whatever the HL7 version. The attributes above list
            // CE_0450 for 2.4 and CE for 2.5 and 2.5.1, but neither the type argument nor the cast
            // changes with the version. The typeof argument and the cast must name the same type:
            // if the helper returns an object of another type, the cast throws
            // InvalidCastException. The "EQP.1" label is passed along with the position, and each
            // later line follows the same pattern with its own position and label.
            Eventtype = (CWE)ParseTextAtPositionIntoData(dataElements, 1, options, typeof(CWE), "EQP.1");
            // EQP.2 is plain text, so it is requested as string and cast straight to string; a
            // null result is a valid value for this cast.
            FileName = (string)ParseTextAtPositionIntoData(dataElements, 2, options, typeof(string), "EQP.2");
            // EQP.3 is always parsed as DTM. The attributes record TS for versions 2.4 to 2.5.1
            // and DTM from 2.6 on, but the property type is DTM, so every version goes through the
            // same DTM parsing path.
            StartDateTime = (DTM)ParseTextAtPositionIntoData(dataElements, 3, options, typeof(DTM), "EQP.3");
            // EQP.4 uses the same DTM path as EQP.3. Its attributes mark it as not required,
            // unlike EQP.3, but that flag plays no part in this call, which passes the same kind
            // of arguments in either case.
            EndDateTime = (DTM)ParseTextAtPositionIntoData(dataElements, 4, options, typeof(DTM), "EQP.4");
            // EQP.5 is read as a plain string even though its attributes give the HL7 type FT.
            // This is the last position read, which is why a sixth field found by the length check
            // above is never copied into a property.
            TransactionData = (string)ParseTextAtPositionIntoData(dataElements, 5, options, typeof(string), "EQP.5");

        }

        /// <summary>
        /// Builds the ER7 text for this segment. A list is filled in fixed order with the segment
        /// identifier and then EQP.1 to EQP.5, and the list is joined with options.FieldSep. The
        /// list always has six entries, so the output always has five separators, even when the
        /// trailing fields are empty. The AdditionalValue properties are not written.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            
            //
            // ## EQP - Equipment/log service segment
            // 
            // ### HL7 Standards Version: 2.3 - 2.5.1, 2.6 - 2.8.1
            // 
            // Location within message:
            // - 2.3 - 2.5.1: HL7 CHAPTER 2 - COMMON / required field
            // - 2.6 - 2.8.1: HL7 CHAPTER 2 - COMMON / required field
            // 
            // Syntax
            // ```
            // EQP	- CWE,ST,TS,TS,FT
            // ```
            //

            List<string> datafields = new List<string>();
            
            // The segment identifier has to come first. ConsumeTextSegment expects element 0 to be
            // the identifier and reads data from element 1 on, so putting anything before this
            // entry would shift every field by one position on the next parse.
            datafields.Add("EQP");

            // Composite values such as the CWE in EQP.1 are turned into text by
            // GetER7TextForSegmentPart with the same options. That helper produces the text for
            // the component level; this method only places the result in the field list.
            datafields.Add(GetER7TextForSegmentPart(Eventtype, options));
        															
            // FileName is added exactly as stored. If it is null, string.Join writes an empty
            // string for that entry, so the field's separators are still written. For example,
            // with '|' as separator and a null FileName, the output begins "EQP|<EQP.1 text>||",
            // which keeps EQP.3 at position 3 when the text is parsed again.
            datafields.Add(FileName);
            // Start and end date/time are written through the same helper as EQP.1. Because the
            // DTM type is used for every version, the text written here does not depend on which
            // HL7 version the options point to, as far as this method is concerned.
            datafields.Add(GetER7TextForSegmentPart(StartDateTime, options));
            // EQP.4 holds its place even when it has no value. The entry is always added, so EQP.5
            // lands at position 5 and is not pulled forward into position 4.
            datafields.Add(GetER7TextForSegmentPart(EndDateTime, options));
            // TransactionData is added last and, like FileName, is not converted in this method. A
            // null value shows up as an empty last field, for example "EQP|a|b|c|d|" with '|' as
            // separator, and the split array still has six elements, so the length check in
            // ConsumeTextSegment does not fire.
            datafields.Add(TransactionData);

            // FieldSep is turned into a string for string.Join. The joined result contains only
            // the six entries, with no segment terminator added here. Splitting this output on the
            // same separator in ConsumeTextSegment gives the same six positions back, as long as
            // none of the field texts itself contains the separator character.
            return string.Join(options.FieldSep.ToString(), datafields.ToArray());
        
        }

    }
}
