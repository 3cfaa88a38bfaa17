using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.Design;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
	/// <summary>
	/// One OM2 segment. Properties map to field positions through HL7Field attributes per version,
	/// and PropertyClassification sets display order. Only fields 1 to 10 are read and written by
	/// the two methods below; the AdditionalValue properties are not touched by either.
	/// </summary>
	[DataContract]
	public class OM2 : AbstractSegment
	{
        #region Properties

        /// <summary>
        /// OM2.1 AREG: NM R [1..1] 00639 - Sequence Number - Test/Observation Master File
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Sequence Number - Test/Observation Master File", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "NM")]
        public NM SequenceNumberTestObservationMasterFile { get; set; }

        /// <summary>
        /// OM2.2 AREG: CE R [1..1] 00640 - Units of Measure
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Units of Measure", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE UnitsofMeasure { get; set; }

        /// <summary>
        /// OM2.3 AREG: NM C [0..*] 00641 - Range of Decimal Precision
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Range of Decimal Precision", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "NM")]
        public NM[] RangeofDecimalPrecision { get; set; }

        /// <summary>
        /// OM2.4 AREG: CE R [1..1] 00642 - Corresponding SI Units of Measure
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Corresponding SI Units of Measure", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE CorrespondingSIUnitsofMeasure { get; set; }

        /// <summary>
        /// OM2.5 AREG: TX R [1..1] 00643 - SI Conversion Factor
        /// </summary>
        [DataMember]
        [PropertyClassification("5 SI Conversion Factor", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "TX")]
        public string SIConversionFactor { get; set; }

        /// <summary>
        /// OM2.6 AREG: RFR C [0..*] 00644 - Reference (Normal) Range for Ordinal and Continuous Observations
        /// </summary>
        [DataMember]
        [PropertyClassification("6 Reference (Normal) Range for Ordinal and Continuous Observations", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "CM_RFR")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "RFR")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "RFR")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "RFR")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "RFR")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "RFR")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "RFR")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "RFR")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "RFR")]
        public RFR[] ReferenceNormalRangeforOrdinalandContinuousObservations { get; set; }

        /// <summary>
        /// OM2.7 AREG: RFR C [0..*] 00645 - Critical Range For Ordinal And Continuous Observations
        /// </summary>
        [DataMember]
        [PropertyClassification("7 Critical Range For Ordinal And Continuous Observations", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "CM_RANGE")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "NR")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "NR")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "RFR")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "RFR")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "RFR")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "RFR")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "RFR")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "RFR")]
        public RFR[] CriticalRangeForOrdinalAndContinuousObservations { get; set; }

        /// <summary>
        /// OM2.8 AREG: RFR C [0..1] 00646 - Absolute Range For Ordinal And Continuous Observations
        /// </summary>
        [DataMember]
        [PropertyClassification("8 Absolute Range For Ordinal And Continuous Observations", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "CM_ABS_RANGE")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "RFR")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "RFR")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "RFR")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "RFR")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "RFR")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "RFR")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "RFR")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "RFR")]
        public RFR AbsoluteRangeForOrdinalAndContinuousObservations { get; set; }

        /// <summary>
        /// OM2.9 AREG: DLT C [0..*] 00647 - Delta Check Criteria
        /// </summary>
        [DataMember]
        [PropertyClassification("9 Delta Check Criteria", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "CM_DLT")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "DLT")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "DLT")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "DLT")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "DLT")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "DLT")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "DLT")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "DLT")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "DLT")]
        public DLT[] DeltaCheckCriteria { get; set; }

        /// <summary>
        /// OM2.10 AREG: NM C [0..1] 00648 - Minimum Meaningful Increments
        /// </summary>
        [DataMember]
        [PropertyClassification("10 Minimum Meaningful Increments", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "NM")]
        public NM MinimumMeaningfulIncrements { get; set; }

        /// <remarks>
        /// For backwards compatability only. Historic Data is suspected of being longer than the spec, so this is the way we can get the overflow.
        /// </remarks>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        /// <remarks>
        /// For backwards compatability only. Historic Data is suspected of being longer than the spec, so this is the way we can get the overflow.
        /// </remarks>
        [DataMember]
        [PropertyClassification("AdditionalValue2", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        /// <remarks>
        /// For backwards compatability only. Historic Data is suspected of being longer than the spec, so this is the way we can get the overflow.
        /// </remarks>
        [DataMember]
        [PropertyClassification("AdditionalValue3", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        /// <remarks>
        /// For backwards compatability only. Historic Data is suspected of being longer than the spec, so this is the way we can get the overflow.
        /// </remarks>
        [DataMember]
        [PropertyClassification("AdditionalValue4", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        /// <remarks>
        /// For backwards compatability only. Historic Data is suspected of being longer than the spec, so this is the way we can get the overflow.
        /// </remarks>
        [DataMember]
        [PropertyClassification("AdditionalValue5", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        /// <remarks>
        /// For backwards compatability only. Historic Data is suspected of being longer than the spec, so this is the way we can get the overflow.
        /// </remarks>
        [DataMember]
        [PropertyClassification("AdditionalValue6", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        /// <remarks>
        /// For backwards compatability only. Historic Data is suspected of being longer than the spec, so this is the way we can get the overflow.
        /// </remarks>
        [DataMember]
        [PropertyClassification("AdditionalValue7", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        /// <remarks>
        /// For backwards compatability only. Historic Data is suspected of being longer than the spec, so this is the way we can get the overflow.
        /// </remarks>
        [DataMember]
        [PropertyClassification("AdditionalValue8", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        /// <remarks>
        /// For backwards compatability only. Historic Data is suspected of being longer than the spec, so this is the way we can get the overflow.
        /// </remarks>
        [DataMember]
        [PropertyClassification("AdditionalValue9", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        /// <remarks>
        /// For backwards compatability only. Historic Data is suspected of being longer than the spec, so this is the way we can get the overflow.
        /// </remarks>
        [DataMember]
        [PropertyClassification("AdditionalValue10", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        /// <remarks>
        /// For backwards compatability only. Historic Data is suspected of being longer than the spec, so this is the way we can get the overflow.
        /// </remarks>
        [DataMember]
        [PropertyClassification("AdditionalValue11", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        /// <remarks>
        /// For backwards compatability only. Historic Data is suspected of being longer than the spec, so this is the way we can get the overflow.
        /// </remarks>
        [DataMember]
        [PropertyClassification("AdditionalValue12", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        /// <remarks>
        /// For backwards compatability only. Historic Data is suspected of being longer than the spec, so this is the way we can get the overflow.
        /// </remarks>
        [DataMember]
        [PropertyClassification("AdditionalValue13", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        /// <remarks>
        /// For backwards compatability only. Historic Data is suspected of being longer than the spec, so this is the way we can get the overflow.
        /// </remarks>
        [DataMember]
        [PropertyClassification("AdditionalValue14", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        /// <remarks>
        /// For backwards compatability only. Historic Data is suspected of being longer than the spec, so this is the way we can get the overflow.
        /// </remarks>
        [DataMember]
        [PropertyClassification("AdditionalValue15", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        /// <remarks>
        /// For backwards compatability only. Historic Data is suspected of being longer than the spec, so this is the way we can get the overflow.
        /// </remarks>
        [DataMember]
        [PropertyClassification("AdditionalValue16", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        /// <remarks>
        /// For backwards compatability only. Historic Data is suspected of being longer than the spec, so this is the way we can get the overflow.
        /// </remarks>
        [DataMember]
        [PropertyClassification("AdditionalValue17", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        /// <remarks>
        /// For backwards compatability only. Historic Data is suspected of being longer than the spec, so this is the way we can get the overflow.
        /// </remarks>
        [DataMember]
        [PropertyClassification("AdditionalValue18", 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        /// <remarks>
        /// For backwards compatability only. Historic Data is suspected of being longer than the spec, so this is the way we can get the overflow.
        /// </remarks>
        [DataMember]
        [PropertyClassification("AdditionalValue19", 29)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <remarks>
        /// For backwards compatability only. Historic Data is suspected of being longer than the spec, so this is the way we can get the overflow.
        /// </remarks>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 30)]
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
        /// Fills fields 1 to 10 from one segment line. Position 0 of the split holds the segment
        /// name, so field N is read from index N. Parsing carries on even after an error message is
        /// set, so a partial segment still yields whatever fields are present.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// The field separator comes from the parser options rather than a fixed pipe, so
			// segments using another delimiter split the same way.
			string[] data = segmentTextData.Split(options.FieldSep);

			// Only one message is kept. Each branch replaces parserErrors instead of adding to it,
			// and the else-if means at most one of the two messages is set per call.
			if(data == null || data.Length == 0)
			{
				// The segment is still parsed after this point. Every field read below is left to
				// the helper to handle when its index is absent.
				parserErrors = new string[] { "OM2 segment data missing." };
			}
            else if (data.Length > 11)
            {
                // This fires when the split gives more than eleven entries, counting the segment name
                // at index 0. For example, "OM2|a|b" splits into 3 entries and passes, while a
                // line with twelve or more entries gets this message. Entries beyond index 10 are
                // never read, so their text is dropped.
                parserErrors = new string[] { "Data is being LOST: OM2 has too much data." };
            }

			// The label strings such as "OM2.1" are passed to the helper, which lets its messages
			// name the field. Keep each label matched to its index.
			this.SequenceNumberTestObservationMasterFile = (NM)ParseTextAtPositionIntoData(data, 1, options, typeof(NM), "OM2.1");
			// Some versions declare fields 2 and 4 as CE, but both are parsed as CWE. The
			// notableforCE attribute on these properties goes with that mapping.
			this.UnitsofMeasure = (CWE)ParseTextAtPositionIntoData(data, 2, options, typeof(CWE), "OM2.2");
			// This is read as an array for every version, because the attributes mark field 3 as
			// repeating throughout.
			this.RangeofDecimalPrecision = ParseTextAtPositionIntoDataArray<NM>(data, 3, options, "OM2.3");
			this.CorrespondingSIUnitsofMeasure = (CWE)ParseTextAtPositionIntoData(data, 4, options, typeof(CWE), "OM2.4");
			// This is kept as plain text (TX), not parsed into a data type object, even though it
			// holds a numeric factor.
			this.SIConversionFactor = (string)ParseTextAtPositionIntoData(data, 5, options, typeof(string), "OM2.5");
			// Fields 6 and 7 are attributed as repeating only from v25 on, but they are always
			// read as arrays. A value from an older version ends up as the array's contents.
			this.ReferenceNormalRangeforOrdinalandContinuousObservations = ParseTextAtPositionIntoDataArray<RFR>(data, 6, options, "OM2.6");
			this.CriticalRangeForOrdinalAndContinuousObservations = ParseTextAtPositionIntoDataArray<RFR>(data, 7, options, "OM2.7");
			// Field 8 is a single RFR in every version, so it is not read as an array, unlike
			// fields 6 and 7.
			this.AbsoluteRangeForOrdinalAndContinuousObservations = (RFR)ParseTextAtPositionIntoData(data, 8, options, typeof(RFR), "OM2.8");
			// Field 9 repeats in every listed version, so it is read as an array.
			this.DeltaCheckCriteria = ParseTextAtPositionIntoDataArray<DLT>(data, 9, options, "OM2.9");
			// Index 10 is the last position read. Any further entries were reported by the length
			// check above but are not stored.
			this.MinimumMeaningfulIncrements = (NM)ParseTextAtPositionIntoData(data, 10, options, typeof(NM), "OM2.10");
		}

		/// <summary>
		/// Builds the segment text in field order: the name, then fields 1 to 10. Changing the
		/// order of the Add calls shifts every later field to the wrong position.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The list always holds 11 entries, the name plus ten fields. Empty fields are not
			// trimmed, so trailing separators stay in the output.
			List<string> formattedData = new List<string>();
            // The segment name goes first, at index 0, which matches where ConsumeTextSegment
            // expects it.
            formattedData.Add("OM2");
            formattedData.Add(GetER7TextForSegmentPart(this.SequenceNumberTestObservationMasterFile, options));
			formattedData.Add(GetER7TextForSegmentPart(this.UnitsofMeasure, options));
			// Repeating fields use the array helper, which writes all the repetitions into this
			// one field slot.
			formattedData.Add(GetER7TextForSegmentArrayPart(this.RangeofDecimalPrecision, options));
			formattedData.Add(GetER7TextForSegmentPart(this.CorrespondingSIUnitsofMeasure, options));
			// The text is added as it is stored, without going through the formatting helper.
			// string.Join writes a null value here as an empty field.
			formattedData.Add(this.SIConversionFactor);
			formattedData.Add(GetER7TextForSegmentArrayPart(this.ReferenceNormalRangeforOrdinalandContinuousObservations, options));
			formattedData.Add(GetER7TextForSegmentArrayPart(this.CriticalRangeForOrdinalAndContinuousObservations, options));
			// Field 8 uses the single-value helper, which matches how it is parsed.
			formattedData.Add(GetER7TextForSegmentPart(this.AbsoluteRangeForOrdinalAndContinuousObservations, options));
			formattedData.Add(GetER7TextForSegmentArrayPart(this.DeltaCheckCriteria, options));
			formattedData.Add(GetER7TextForSegmentPart(this.MinimumMeaningfulIncrements, options));

			// The fields are joined with the same configured separator used when parsing. For
			// example, with only field 1 set to "1" and a pipe separator, the result is "OM2|1"
			// followed by nine more pipes.
			return string.Join(options.FieldSep.ToString(), formattedData.ToArray());
		}
	}
}
