/*
 * Holds one SCD segment of an HL7 v2 message as 37 typed fields plus 20 spare string values, and
 * converts it to and from ER7 text. ConsumeTextSegment splits a raw segment line on the field
 * separator from the parser options and fills each typed property from its position, with element
 * 0 holding the segment name. GetER7 walks the same properties in the same order and joins them
 * back with that separator, so positions survive a round trip. The base class AbstractSegment
 * supplies the per-field parse and format helpers. Per-version field metadata, display labels and
 * ordering live in attributes on each property, and DataContract serialization covers every
 * property, since each one is marked DataMember.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>
	/// Typed property n sits at field position n. When a field is added, moved or retyped, these
	/// must all change together: the HL7Field position and type name, the PropertyClassification
	/// ordinal, the index, Type argument, cast and "SCD.n" label in ConsumeTextSegment, and the
	/// property's place in GetER7. Because the class is a DataContract, a property without
	/// DataMember is left out of serialization.
	/// </summary>
	[DataContract]
	public class SCD : AbstractSegment
	{
		/// <summary>
		/// Field 1, a TM time value. It is declared at the same position and type for v26, v27, v28
		/// and v281, and is optional and single-valued in each. Fields 2 to 37 follow this pattern
		/// except where noted.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "TM")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "TM")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "TM")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "TM")]
		[PropertyClassification("1 Cycle Start Time", 1)]
		public TM CycleStartTime { get; set; }

		/// <summary>
		/// Field 2, NM numeric. It is read from index 2 of the split array because index 0 is the
		/// segment name: in "SCD|0830|5" split on '|', index 1 is "0830" (CycleStartTime) and index
		/// 2 is "5".
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "NM")]
		[PropertyClassification("2 Cycle Count", 2)]
		public NM CycleCount { get; set; }

		/// <summary>
		/// Field 3, CQ, a quantity that can carry units. Its PropertyClassification ordinal 3
		/// matches its HL7 position, as it does for every typed field.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CQ")]
		[PropertyClassification("3 Temp Max", 3)]
		public CQ TempMax { get; set; }

		/// <summary>
		/// Field 4, CQ like TempMax. Nothing in this class compares the two values; each is parsed
		/// and written as its own field.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CQ")]
		[PropertyClassification("4 Temp Min", 4)]
		public CQ TempMin { get; set; }

		/// <summary>
		/// Field 5, NM numeric, the second NM field after CycleCount. Both use the same Type
		/// argument and cast in ConsumeTextSegment.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "NM")]
		[PropertyClassification("5 Load Number", 5)]
		public NM LoadNumber { get; set; }

		/// <summary>
		/// Field 6, CQ quantity. It is the first of four consecutive CQ fields (positions 6 to 9)
		/// that are parsed and written one after another.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CQ")]
		[PropertyClassification("6 Condition Time", 6)]
		public CQ ConditionTime { get; set; }

		/// <summary>
		/// Field 7, CQ quantity, read from index 7 of the split array.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "CQ")]
		[PropertyClassification("7 Sterilize Time", 7)]
		public CQ SterilizeTime { get; set; }

		/// <summary>
		/// Field 8, CQ quantity, read from index 8 of the split array.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "CQ")]
		[PropertyClassification("8 Exhaust Time", 8)]
		public CQ ExhaustTime { get; set; }

		/// <summary>
		/// Field 9, CQ quantity. It is not computed from the phase times above; whatever text sits
		/// at position 9 is stored as is.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "CQ")]
		[PropertyClassification("9 Total Cycle Time", 9)]
		public CQ TotalCycleTime { get; set; }

		/// <summary>
		/// Field 10, CWE coded value. The extra DeviceStatus attribute is metadata for code that
		/// reflects over the property; neither ConsumeTextSegment nor GetER7 here reads it.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[PropertyClassification("10 Device Status", 10)]
		[DeviceStatus()]
		public CWE DeviceStatus { get; set; }

		/// <summary>
		/// Field 11, DTM date and time. It is independent of the TM field at position 1, and no
		/// value is copied between the two.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "DTM")]
		[PropertyClassification("11 Cycle Start Date/Time", 11)]
		public DTM CycleStartDateTime { get; set; }

		/// <summary>
		/// Field 12, CQ quantity, returning to the CQ type after the DTM at position 11.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "CQ")]
		[PropertyClassification("12 Dry Time", 12)]
		public CQ DryTime { get; set; }

		/// <summary>
		/// Field 13, CQ quantity, read from index 13 of the split array.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "CQ")]
		[PropertyClassification("13 Leak Rate", 13)]
		public CQ LeakRate { get; set; }

		/// <summary>
		/// Field 14, CQ quantity. It is the first of two adjacent temperature fields (14 and 15),
		/// which are kept distinct.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "CQ")]
		[PropertyClassification("14 Control Temperature", 14)]
		public CQ ControlTemperature { get; set; }

		/// <summary>
		/// Field 15, CQ quantity, read from index 15 of the split array.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "CQ")]
		[PropertyClassification("15 Sterilizer Temperature", 15)]
		public CQ SterilizerTemperature { get; set; }

		/// <summary>
		/// Field 16, TM time value. It is parsed with typeof(TM) like field 1, not as DTM.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "TM")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "TM")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "TM")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "TM")]
		[PropertyClassification("16 Cycle Complete Time", 16)]
		public TM CycleCompleteTime { get; set; }

		/// <summary>
		/// Field 17, CQ quantity. It is the first of two adjacent CQ fields (17 and 18) placed just
		/// before the run of CNE flags.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "CQ")]
		[PropertyClassification("17 Under Temperature", 17)]
		public CQ UnderTemperature { get; set; }

		/// <summary>
		/// Field 18, CQ quantity. It is the last field before the CNE block that runs from 19 to
		/// 24.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "CQ")]
		[PropertyClassification("18 Over Temperature", 18)]
		public CQ OverTemperature { get; set; }

		/// <summary>
		/// Field 19, CNE coded value carrying the ExpandedYesnoIndicator attribute. Every CNE flag
		/// field in this run (19 to 24), and 26 and 27 as well, carries this same attribute.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "CNE")]
		[PropertyClassification("19 Abort Cycle", 19)]
		[ExpandedYesnoIndicator()]
		public CNE AbortCycle { get; set; }

		/// <summary>
		/// Field 20, CNE coded value with the ExpandedYesnoIndicator attribute, read from index 20
		/// of the split array.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "CNE")]
		[PropertyClassification("20 Alarm", 20)]
		[ExpandedYesnoIndicator()]
		public CNE Alarm { get; set; }

		/// <summary>
		/// Field 21, CNE coded value with the ExpandedYesnoIndicator attribute. The property name
		/// is spelled LonginChargePhase, and any reflection or serialized data uses that spelling.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "CNE")]
		[PropertyClassification("21 Long in Charge Phase", 21)]
		[ExpandedYesnoIndicator()]
		public CNE LonginChargePhase { get; set; }

		/// <summary>
		/// Field 22, CNE coded value with the ExpandedYesnoIndicator attribute, read from index 22
		/// of the split array.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "CNE")]
		[PropertyClassification("22 Long in Exhaust Phase", 22)]
		[ExpandedYesnoIndicator()]
		public CNE LonginExhaustPhase { get; set; }

		/// <summary>
		/// Field 23, CNE coded value with the ExpandedYesnoIndicator attribute, read from index 23
		/// of the split array.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "CNE")]
		[PropertyClassification("23 Long in Fast Exhaust Phase", 23)]
		[ExpandedYesnoIndicator()]
		public CNE LonginFastExhaustPhase { get; set; }

		/// <summary>
		/// Field 24, CNE coded value with the ExpandedYesnoIndicator attribute. It is the last of
		/// the consecutive CNE flags that start at 19.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "CNE")]
		[PropertyClassification("24 Reset", 24)]
		[ExpandedYesnoIndicator()]
		public CNE Reset { get; set; }

		/// <summary>
		/// Field 25, XCN, a composite person identifier. It breaks the CNE run, so the flags resume
		/// at 26.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "XCN")]
		[PropertyClassification("25 Operator - Unload", 25)]
		public XCN OperatorUnload { get; set; }

		/// <summary>
		/// Field 26, CNE coded value with the ExpandedYesnoIndicator attribute, read from index 26
		/// of the split array.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "CNE")]
		[PropertyClassification("26 Door Open", 26)]
		[ExpandedYesnoIndicator()]
		public CNE DoorOpen { get; set; }

		/// <summary>
		/// Field 27, CNE coded value with the ExpandedYesnoIndicator attribute. It is the last flag
		/// before the CWE at 28.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.False, "CNE")]
		[PropertyClassification("27 Reading Failure", 27)]
		[ExpandedYesnoIndicator()]
		public CNE ReadingFailure { get; set; }

		/// <summary>
		/// Field 28, CWE coded value. It carries a CycleType attribute that shares the property's
		/// name; this class does not read that attribute while parsing or writing.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.False, "CWE")]
		[PropertyClassification("28 Cycle Type", 28)]
		[CycleType()]
		public CWE CycleType { get; set; }

		/// <summary>
		/// Field 29, CQ quantity. It is the first of three consecutive CQ fields (29 to 31).
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.False, "CQ")]
		[PropertyClassification("29 Thermal Rinse Time", 29)]
		public CQ ThermalRinseTime { get; set; }

		/// <summary>
		/// Field 30, CQ quantity, read from index 30 of the split array.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.False, "CQ")]
		[PropertyClassification("30 Wash Time", 30)]
		public CQ WashTime { get; set; }

		/// <summary>
		/// Field 31, CQ quantity, read from index 31 of the split array.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.False, "CQ")]
		[PropertyClassification("31 Injection Rate", 31)]
		public CQ InjectionRate { get; set; }

		/// <summary>
		/// Field 32, CNE coded value with a ProcedureCode attribute. Unlike the other CNE fields it
		/// does not have ExpandedYesnoIndicator.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "CNE")]
		[PropertyClassification("32 Procedure Code", 32)]
		[ProcedureCode()]
		public CNE ProcedureCode { get; set; }

		/// <summary>
		/// Field 33 is the only field marked HL7Repeat.True, so it holds an array of CX
		/// identifiers. It is parsed with the generic array helper and written with
		/// GetER7TextForSegmentArrayPart. Its repetitions stay inside field position 33, so it
		/// still makes up a single item in GetER7's list.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 33, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v27, 33, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v28, 33, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v281, 33, HL7Repeat.True, HL7Required.False, "CX")]
		[PropertyClassification("33 Patient Identifier List", 33)]
		public CX[] PatientIdentifierList { get; set; }

		/// <summary>
		/// Field 34, XCN person identifier with a PhysicianID attribute. It uses the same type as
		/// OperatorUnload but a separate position.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 34, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, 34, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.False, "XCN")]
		[PropertyClassification("34 Attending Doctor", 34)]
		[PhysicianID()]
		public XCN AttendingDoctor { get; set; }

		/// <summary>
		/// Field 35, SN structured numeric. It is the only SN field in the segment, parsed with
		/// typeof(SN).
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 35, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v27, 35, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v28, 35, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.False, "SN")]
		[PropertyClassification("35 Dilution Factor", 35)]
		public SN DilutionFactor { get; set; }

		/// <summary>
		/// Field 36, CQ quantity, read from index 36 of the split array.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 36, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v27, 36, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.False, "CQ")]
		[PropertyClassification("36 Fill Time", 36)]
		public CQ FillTime { get; set; }

		/// <summary>
		/// Field 37 is the last typed field. Since the highest index read is 37, a split array can
		/// hold at most 38 elements (the name plus 37 fields) before ConsumeTextSegment records its
		/// too-much-data message.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 37, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v27, 37, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v28, 37, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 37, HL7Repeat.False, HL7Required.False, "CQ")]
		[PropertyClassification("37 Inlet Temperature", 37)]
		public CQ InletTemperature { get; set; }

		/// <summary>
		/// A plain string whose HL7Field attributes give no type name and list v23 to v27 instead
		/// of the v26 to v281 set used by the typed fields. Its ordinal 38 continues the numbering
		/// after InletTemperature.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue1", 38)]
		public string AdditionalValue1 { get; set; }

		/// <summary>
		/// Same attribute pattern as AdditionalValue1. For AdditionalValue n the
		/// PropertyClassification ordinal is 37 + n, so here it is 39.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue2", 39)]
		public string AdditionalValue2 { get; set; }

		/// <summary>
		/// Ordinal 40 = 37 + 3, following the AdditionalValue numbering rule.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue3", 40)]
		public string AdditionalValue3 { get; set; }

		/// <summary>
		/// Ordinal 41 = 37 + 4, following the AdditionalValue numbering rule.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue4", 41)]
		public string AdditionalValue4 { get; set; }

		/// <summary>
		/// Ordinal 42 = 37 + 5, following the AdditionalValue numbering rule.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue5", 42)]
		public string AdditionalValue5 { get; set; }

		/// <summary>
		/// Ordinal 43 = 37 + 6, following the AdditionalValue numbering rule.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue6", 43)]
		public string AdditionalValue6 { get; set; }

		/// <summary>
		/// Ordinal 44 = 37 + 7, following the AdditionalValue numbering rule.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue7", 44)]
		public string AdditionalValue7 { get; set; }

		/// <summary>
		/// Ordinal 45 = 37 + 8, following the AdditionalValue numbering rule.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue8", 45)]
		public string AdditionalValue8 { get; set; }

		/// <summary>
		/// Ordinal 46 = 37 + 9, following the AdditionalValue numbering rule.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue9", 46)]
		public string AdditionalValue9 { get; set; }

		/// <summary>
		/// Ordinal 47 = 37 + 10, following the AdditionalValue numbering rule.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue10", 47)]
		public string AdditionalValue10 { get; set; }

		/// <summary>
		/// Ordinal 48 = 37 + 11, following the AdditionalValue numbering rule.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue11", 48)]
		public string AdditionalValue11 { get; set; }

		/// <summary>
		/// Ordinal 49 = 37 + 12, following the AdditionalValue numbering rule.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue12", 49)]
		public string AdditionalValue12 { get; set; }

		/// <summary>
		/// Ordinal 50 = 37 + 13, following the AdditionalValue numbering rule.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue13", 50)]
		public string AdditionalValue13 { get; set; }

		/// <summary>
		/// Ordinal 51 = 37 + 14, following the AdditionalValue numbering rule.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue14", 51)]
		public string AdditionalValue14 { get; set; }

		/// <summary>
		/// Ordinal 52 = 37 + 15, following the AdditionalValue numbering rule.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue15", 52)]
		public string AdditionalValue15 { get; set; }

		/// <summary>
		/// Ordinal 53 = 37 + 16, following the AdditionalValue numbering rule.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue16", 53)]
		public string AdditionalValue16 { get; set; }

		/// <summary>
		/// Ordinal 54 = 37 + 17, following the AdditionalValue numbering rule.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue17", 54)]
		public string AdditionalValue17 { get; set; }

		/// <summary>
		/// Ordinal 55 = 37 + 18, following the AdditionalValue numbering rule.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue18", 55)]
		public string AdditionalValue18 { get; set; }

		/// <summary>
		/// Ordinal 56 = 37 + 19, following the AdditionalValue numbering rule.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue19", 56)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// The last spare value, with ordinal 57 = 37 + 20, which is the highest
		/// PropertyClassification ordinal in the class.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue20", 57)]
		public string AdditionalValue20 { get; set; }

		/// <summary>
		/// Fills every typed property from one raw segment line. Recording an error does not stop
		/// parsing: all 37 assignments still run, so a line that is too long keeps fields 1 to 37
		/// and loses only the extras. Each typed property is assigned on every call, so values from
		/// an earlier parse on the same instance are replaced.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Split keeps empty entries, so adjacent separators still hold their position. For
			// example, "SCD||7" gives ["SCD", "", "7"], which puts an empty string at index 1
			// (CycleStartTime) and "7" at index 2 (CycleCount).
			string[] fields = segmentTextData.Split(options.FieldSep);
			// Guards against a missing split result. The message is set, but execution continues
			// into the assignments below rather than returning.
			if (fields == null || fields.Length == 0)
			{
				// Assigns a new one-element array, which replaces any earlier contents of
				// parserErrors instead of adding to them.
				parserErrors = new string[] { "SCD segment data missing." };
			}
			else if (fields.Length > 38)
			{
				// The segment name plus 37 fields makes 38 elements. A line with 38 fields after
				// the name splits into 39 elements and sets this message, and no assignment below
				// reads the 38th field. Because this is an else-if, at most one of the two
				// messages is set.
				parserErrors = new string[] { "Data is being LOST: SCD has too much data." };
			}
			// Each call passes the split array, the field index (which equals the property's HL7
			// position), the target type and an "SCD.n" label. The returned object is cast to the
			// property type, so a non-null result of another type would throw
			// InvalidCastException; the Type argument and the cast must name the same class.
			CycleStartTime = (TM)ParseTextAtPositionIntoData(fields, 1, options, typeof(TM), "SCD.1");
			CycleCount = (NM)ParseTextAtPositionIntoData(fields, 2, options, typeof(NM), "SCD.2");
			TempMax = (CQ)ParseTextAtPositionIntoData(fields, 3, options, typeof(CQ), "SCD.3");
			TempMin = (CQ)ParseTextAtPositionIntoData(fields, 4, options, typeof(CQ), "SCD.4");
			LoadNumber = (NM)ParseTextAtPositionIntoData(fields, 5, options, typeof(NM), "SCD.5");
			ConditionTime = (CQ)ParseTextAtPositionIntoData(fields, 6, options, typeof(CQ), "SCD.6");
			SterilizeTime = (CQ)ParseTextAtPositionIntoData(fields, 7, options, typeof(CQ), "SCD.7");
			ExhaustTime = (CQ)ParseTextAtPositionIntoData(fields, 8, options, typeof(CQ), "SCD.8");
			TotalCycleTime = (CQ)ParseTextAtPositionIntoData(fields, 9, options, typeof(CQ), "SCD.9");
			// Index 10 switches to CWE. The extra DeviceStatus attribute on the property plays no
			// part in this call.
			DeviceStatus = (CWE)ParseTextAtPositionIntoData(fields, 10, options, typeof(CWE), "SCD.10");
			// Index 11 is DTM, which is a separate type from the TM used at index 1.
			CycleStartDateTime = (DTM)ParseTextAtPositionIntoData(fields, 11, options, typeof(DTM), "SCD.11");
			DryTime = (CQ)ParseTextAtPositionIntoData(fields, 12, options, typeof(CQ), "SCD.12");
			LeakRate = (CQ)ParseTextAtPositionIntoData(fields, 13, options, typeof(CQ), "SCD.13");
			ControlTemperature = (CQ)ParseTextAtPositionIntoData(fields, 14, options, typeof(CQ), "SCD.14");
			SterilizerTemperature = (CQ)ParseTextAtPositionIntoData(fields, 15, options, typeof(CQ), "SCD.15");
			CycleCompleteTime = (TM)ParseTextAtPositionIntoData(fields, 16, options, typeof(TM), "SCD.16");
			UnderTemperature = (CQ)ParseTextAtPositionIntoData(fields, 17, options, typeof(CQ), "SCD.17");
			OverTemperature = (CQ)ParseTextAtPositionIntoData(fields, 18, options, typeof(CQ), "SCD.18");
			// Indexes 19 to 24 are all CNE, each with its own position and label; only the
			// property changes from one line to the next.
			AbortCycle = (CNE)ParseTextAtPositionIntoData(fields, 19, options, typeof(CNE), "SCD.19");
			Alarm = (CNE)ParseTextAtPositionIntoData(fields, 20, options, typeof(CNE), "SCD.20");
			LonginChargePhase = (CNE)ParseTextAtPositionIntoData(fields, 21, options, typeof(CNE), "SCD.21");
			LonginExhaustPhase = (CNE)ParseTextAtPositionIntoData(fields, 22, options, typeof(CNE), "SCD.22");
			LonginFastExhaustPhase = (CNE)ParseTextAtPositionIntoData(fields, 23, options, typeof(CNE), "SCD.23");
			Reset = (CNE)ParseTextAtPositionIntoData(fields, 24, options, typeof(CNE), "SCD.24");
			// Index 25 is the first XCN. AttendingDoctor at 34 uses the same type.
			OperatorUnload = (XCN)ParseTextAtPositionIntoData(fields, 25, options, typeof(XCN), "SCD.25");
			DoorOpen = (CNE)ParseTextAtPositionIntoData(fields, 26, options, typeof(CNE), "SCD.26");
			ReadingFailure = (CNE)ParseTextAtPositionIntoData(fields, 27, options, typeof(CNE), "SCD.27");
			// Index 28 is CWE, the second and last CWE field after DeviceStatus.
			CycleType = (CWE)ParseTextAtPositionIntoData(fields, 28, options, typeof(CWE), "SCD.28");
			ThermalRinseTime = (CQ)ParseTextAtPositionIntoData(fields, 29, options, typeof(CQ), "SCD.29");
			WashTime = (CQ)ParseTextAtPositionIntoData(fields, 30, options, typeof(CQ), "SCD.30");
			InjectionRate = (CQ)ParseTextAtPositionIntoData(fields, 31, options, typeof(CQ), "SCD.31");
			// Index 32 is the last CNE field; the next line is the only array parse.
			ProcedureCode = (CNE)ParseTextAtPositionIntoData(fields, 32, options, typeof(CNE), "SCD.32");
			// The array helper takes the element type as the generic argument CX instead of a Type
			// parameter, and its result is cast to CX[]. All repetitions come from the single
			// element at index 33.
			PatientIdentifierList = (CX[])ParseTextAtPositionIntoDataArray<CX>(fields, 33, options, "SCD.33");
			// After the repeating field, single-value parsing resumes at index 34.
			AttendingDoctor = (XCN)ParseTextAtPositionIntoData(fields, 34, options, typeof(XCN), "SCD.34");
			// Index 35 is the only SN parse.
			DilutionFactor = (SN)ParseTextAtPositionIntoData(fields, 35, options, typeof(SN), "SCD.35");
			FillTime = (CQ)ParseTextAtPositionIntoData(fields, 36, options, typeof(CQ), "SCD.36");
			// Index 37 is the highest index read, which is why the too-much-data check above uses
			// a length of 38 as its limit.
			InletTemperature = (CQ)ParseTextAtPositionIntoData(fields, 37, options, typeof(CQ), "SCD.37");
		}

		/// <summary>
		/// Rebuilds the ER7 text for the segment: the name first, then one item for each typed
		/// property in position order, joined with the field separator from options.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// One list entry per output element; after the name is added, entry n is field n.
			List<string> items = new List<string>();
			// Putting the name first makes it element 0, the slot ConsumeTextSegment skips by
			// starting at index 1.
			items.Add("SCD");
			// The order of these calls must match the field positions: the Nth item added after
			// the name becomes field N when the line is split again.
			items.Add(GetER7TextForSegmentPart(CycleStartTime, options));
			items.Add(GetER7TextForSegmentPart(CycleCount, options));
			items.Add(GetER7TextForSegmentPart(TempMax, options));
			items.Add(GetER7TextForSegmentPart(TempMin, options));
			items.Add(GetER7TextForSegmentPart(LoadNumber, options));
			items.Add(GetER7TextForSegmentPart(ConditionTime, options));
			items.Add(GetER7TextForSegmentPart(SterilizeTime, options));
			items.Add(GetER7TextForSegmentPart(ExhaustTime, options));
			items.Add(GetER7TextForSegmentPart(TotalCycleTime, options));
			// Position 10, the CWE DeviceStatus, written with the same helper as the scalar fields
			// around it.
			items.Add(GetER7TextForSegmentPart(DeviceStatus, options));
			items.Add(GetER7TextForSegmentPart(CycleStartDateTime, options));
			items.Add(GetER7TextForSegmentPart(DryTime, options));
			items.Add(GetER7TextForSegmentPart(LeakRate, options));
			items.Add(GetER7TextForSegmentPart(ControlTemperature, options));
			items.Add(GetER7TextForSegmentPart(SterilizerTemperature, options));
			items.Add(GetER7TextForSegmentPart(CycleCompleteTime, options));
			items.Add(GetER7TextForSegmentPart(UnderTemperature, options));
			items.Add(GetER7TextForSegmentPart(OverTemperature, options));
			// Positions 19 to 24 are the run of CNE flags, in the same order as their parse lines.
			items.Add(GetER7TextForSegmentPart(AbortCycle, options));
			items.Add(GetER7TextForSegmentPart(Alarm, options));
			items.Add(GetER7TextForSegmentPart(LonginChargePhase, options));
			items.Add(GetER7TextForSegmentPart(LonginExhaustPhase, options));
			items.Add(GetER7TextForSegmentPart(LonginFastExhaustPhase, options));
			items.Add(GetER7TextForSegmentPart(Reset, options));
			items.Add(GetER7TextForSegmentPart(OperatorUnload, options));
			items.Add(GetER7TextForSegmentPart(DoorOpen, options));
			items.Add(GetER7TextForSegmentPart(ReadingFailure, options));
			items.Add(GetER7TextForSegmentPart(CycleType, options));
			items.Add(GetER7TextForSegmentPart(ThermalRinseTime, options));
			items.Add(GetER7TextForSegmentPart(WashTime, options));
			items.Add(GetER7TextForSegmentPart(InjectionRate, options));
			items.Add(GetER7TextForSegmentPart(ProcedureCode, options));
			// The only call to the array helper, for the repeating CX field at position 33. It
			// contributes one item to the list, just like a single-value field.
			items.Add(GetER7TextForSegmentArrayPart(PatientIdentifierList, options));
			// Single-value output resumes at position 34, matching the parse order.
			items.Add(GetER7TextForSegmentPart(AttendingDoctor, options));
			items.Add(GetER7TextForSegmentPart(DilutionFactor, options));
			items.Add(GetER7TextForSegmentPart(FillTime, options));
			// Position 37 is the last typed field written. The spare AdditionalValue strings are
			// not added to this list.
			items.Add(GetER7TextForSegmentPart(InletTemperature, options));
			// string.Join places the separator between all 38 items even when an item is null or
			// empty, so the result always contains 37 separators. For example, joining "SCD", "a"
			// and "b" with '|' gives "SCD|a|b". FieldSep is converted to a string because Join
			// takes a string separator here.
			return string.Join(options.FieldSep.ToString(), items.ToArray());
		}
	}
}
