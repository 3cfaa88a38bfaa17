/*
 * Holds one TQ1 segment of an HL7 v2 message as a data-contract object with one property per
 * field, and converts it to and from ER7 text, where fields are delimited by the parser's field
 * separator. ConsumeTextSegment splits a raw segment line on that separator and fills fields 1–14
 * by their position in the split array. GetER7 rebuilds the line in the same field order and joins
 * it with the same separator, so the two methods mirror each other and must be changed together.
 * Attributes on each property record, per HL7 version, the field number, whether it repeats,
 * whether it is required and its data type name. Repeating fields are held as arrays and go
 * through the array variants of the base-class parse and format helpers, while the twenty
 * AdditionalValue properties have no part in the ER7 read or write path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// The class-level DataContract and the DataMember on every property mark all 34 properties for
    /// data contract serialization, including the twenty AdditionalValue ones that the two ER7
    /// methods below never read or write; parse problems are reported through the inherited
    /// parserErrors field.
    /// </summary>
    [DataContract]
	public class TQ1 : AbstractSegment
	{
        
        /// <summary>
        /// Field 1. The second argument of each HL7Field entry is the field number, and it matches
        /// both the index ConsumeTextSegment reads (str[1]) and the list slot GetER7 fills right
        /// after the "TQ1" name. As a plain string it is parsed with typeof(string) and written
        /// back unchanged, without a formatting helper.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("1 Set ID - TQ1", 1)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "SI")]
		public string SetIDTQ1 { get; set; }
        
        /// <summary>
        /// Field 2, a single CQ; HL7Repeat.False in every version goes with a scalar property and
        /// with the scalar calls ParseTextAtPositionIntoData and GetER7TextForSegmentPart.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("2 Quantity", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "CQ")]
		public CQ Quantity { get; set; }
        
        /// <summary>
        /// Field 3 is marked HL7Repeat.True in every version, which is why it is an array and goes
        /// through ParseTextAtPositionIntoDataArray&lt;RPT&gt; and GetER7TextForSegmentArrayPart;
        /// changing the repeat flag means changing the property type and both of those calls
        /// together.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("3 Repeat Pattern", 3)]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "RPT")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "RPT")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "RPT")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "RPT")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "RPT")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "RPT")]
		public RPT[] RepeatPattern { get; set; }
        
        /// <summary>
        /// Field 4, repeating TM values, read and written through the same array helpers as field
        /// 3.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("4 Explicit Time", 4)]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "TM")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "TM")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "TM")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "TM")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "TM")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "TM")]
		public TM[] ExplicitTime { get; set; }
        
        /// <summary>
        /// Field 5 uses the same CQ type as fields 2, 6 and 13, but it repeats, so it is a CQ array
        /// while those three are single values.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("5 Relative Time and Units", 5)]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "CQ")]
		public CQ[] RelativeTimeandUnits { get; set; }
        
        /// <summary>
        /// Field 6, a single CQ handled exactly like field 2.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("6 Service Duration", 6)]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CQ")]
		public CQ ServiceDuration { get; set; }
        
        /// <summary>
        /// Field 7 is tagged TS for v25 and v251 and DTM from v26 on, yet the property is DTM for
        /// every version, and ConsumeTextSegment parses it with typeof(DTM) whatever the version.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("7 Start date/time", 7)]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM Startdatetime { get; set; }
        
        /// <summary>
        /// Field 8 has the same TS/DTM split across versions as field 7 and is likewise held and
        /// parsed as DTM.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("8 End date/time", 8)]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM Enddatetime { get; set; }
        
        /// <summary>
        /// Field 9, repeating CWE values. Together with field 12 it is one of only two fields that
        /// carry an attribute beyond the classification and version entries, here
        /// ExtendedPriorityCodes.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("9 Priority", 9)]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "CWE")]
        [ExtendedPriorityCodes()]
		public CWE[] Priority { get; set; }
        
        /// <summary>
        /// Fields 10 and 11 are TX text kept as plain strings; GetER7 adds them to its list
        /// directly, so a null value ends up as an empty field slot.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("10 Condition text", 10)]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "TX")]
		public string Conditiontext { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute("11 Text instruction", 11)]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "TX")]
		public string Textinstruction { get; set; }
        
        /// <summary>
        /// Field 12, an ID code kept as a plain string and marked with TQConjunctionID; like fields
        /// 1, 10 and 11 it is parsed with typeof(string) and written back unchanged.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("12 Conjunction", 12)]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [TQConjunctionID()]
		public string Conjunction { get; set; }
        
        /// <summary>
        /// Field 13, a single CQ, parsed and written the same way as fields 2 and 6.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("13 Occurrence duration", 13)]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "CQ")]
		public CQ Occurrenceduration { get; set; }
        
        /// <summary>
        /// Field 14, the last TQ1 field this class reads or writes; the NM value is cast from the
        /// scalar parse helper's result.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("14 Total occurrences", 14)]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "NM")]
		public NM Totaloccurrences { get; set; }

        
        /// <summary>
        /// Extra slot with classification order 15, right after the fourteen TQ1 fields. Unlike
        /// those fields, every HL7Field entry here gives position 1 with no type name and covers
        /// v23 through v27. Neither ConsumeTextSegment nor GetER7 touches it, so this class never
        /// fills it from segment text or writes it into one.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue1", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

        
        /// <summary>
        /// Same layout as AdditionalValue1; the AdditionalValue properties run from 1 to 20 with
        /// classification orders 15 to 34, each one past the previous.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue2", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

        
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue3", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue4", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue5", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue6", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue7", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue8", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue9", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue10", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue11", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue12", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue13", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue14", 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue15", 29)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue16", 30)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue17", 31)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue18", 32)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue19", 33)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }
        
        /// <summary>
        /// The last extra slot, classification order 34; like the other nineteen it is carried only
        /// through its DataMember marking and is not part of the ER7 text.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue20", 34)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }
        
		
        
        /// <summary>
        /// Fills fields 1–14 from one segment line. The whole line is split on options.FieldSep,
        /// and the numbering below starts at 1, so str[0] holds the segment name and str[i] holds
        /// TQ1.i. For example, "TQ1|1||Q6H" split on '|' gives str[1] = "1", str[2] = "" and str[3]
        /// = "Q6H", which becomes the repeat pattern. Each assignment passes the index, the target
        /// type and a "TQ1.n" label to a base-class helper.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			string[] str = segmentTextData.Split(options.FieldSep);
			// Neither branch returns: once parserErrors is set, every field assignment below still
			// runs.
			if(str==null || str.Length==0){
				this.parserErrors=new string[]{"TQ1 segment data missing."};
			}
			else if(str.Length>15)
			{
				// More than 15 pieces means the line has fields beyond TQ1.14. A 16-piece line,
				// for instance, has a piece at str[15] that no assignment below reads. The message
				// replaces parserErrors rather than adding to it, and fields 1–14 are still
				// parsed.
				this.parserErrors=new string[]{"Data is being LOST: TQ1 has too much data."};
			}
			
			// Scalar fields go through ParseTextAtPositionIntoData, whose result must be cast to
			// the property type, so the typeof argument and the cast have to name the same type.
			this.SetIDTQ1 = (string)ParseTextAtPositionIntoData(str, 1, options, typeof (string), "TQ1.1");
			this.Quantity = (CQ)ParseTextAtPositionIntoData(str, 2, options, typeof (CQ), "TQ1.2");
			// Repeating fields use the generic array helper, which already yields T[], so no cast
			// is needed; the type argument decides the element type.
			this.RepeatPattern = ParseTextAtPositionIntoDataArray<RPT>(str, 3, options, "TQ1.3");
			this.ExplicitTime = ParseTextAtPositionIntoDataArray<TM>(str, 4, options, "TQ1.4");
			this.RelativeTimeandUnits = ParseTextAtPositionIntoDataArray<CQ>(str, 5, options, "TQ1.5");
			this.ServiceDuration = (CQ)ParseTextAtPositionIntoData(str, 6, options, typeof (CQ), "TQ1.6");
			// TQ1.7 and TQ1.8 are both parsed as DTM, whatever version tag the attributes give
			// them.
			this.Startdatetime = (DTM)ParseTextAtPositionIntoData(str, 7, options, typeof (DTM), "TQ1.7");
			this.Enddatetime = (DTM)ParseTextAtPositionIntoData(str, 8, options, typeof (DTM), "TQ1.8");
			this.Priority = ParseTextAtPositionIntoDataArray<CWE>(str, 9, options, "TQ1.9");
			this.Conditiontext = (string)ParseTextAtPositionIntoData(str, 10, options, typeof (string), "TQ1.10");
			this.Textinstruction = (string)ParseTextAtPositionIntoData(str, 11, options, typeof (string), "TQ1.11");
			// The conjunction code is parsed as a plain string, so the value is whatever text
			// appears at index 12.
			this.Conjunction = (string)ParseTextAtPositionIntoData(str, 12, options, typeof (string), "TQ1.12");
			this.Occurrenceduration = (CQ)ParseTextAtPositionIntoData(str, 13, options, typeof (CQ), "TQ1.13");
			// Index 14 is the last one read, in line with the 15-piece limit checked above; no
			// AdditionalValue property is assigned here.
			this.Totaloccurrences = (NM)ParseTextAtPositionIntoData(str, 14, options, typeof (NM), "TQ1.14");
		
        }

        /// <summary>
        /// Builds the segment line back from the properties. The list starts with the name "TQ1",
        /// so list index i holds field TQ1.i, the same numbering ConsumeTextSegment reads, and the
        /// pieces are joined with the same field separator so the output can be split again.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
		{
			// One list entry per field, kept in field order; an unset field still has to add an
			// entry, or every later field would shift down one position.
			List<string> strs= new List<string>();
			strs.Add("TQ1");
			// String fields are added unchanged. string.Join treats a null element as an empty
			// string, so an unset field still keeps its slot.
			strs.Add(this.SetIDTQ1);
			// Composite scalar fields are rendered by GetER7TextForSegmentPart and repeating ones
			// by GetER7TextForSegmentArrayPart; which helper goes with which property matches the
			// scalar or array choice made in ConsumeTextSegment.
			strs.Add(this.GetER7TextForSegmentPart(this.Quantity, options));
			strs.Add(this.GetER7TextForSegmentArrayPart(this.RepeatPattern, options));
			strs.Add(this.GetER7TextForSegmentArrayPart(this.ExplicitTime, options));
			strs.Add(this.GetER7TextForSegmentArrayPart(this.RelativeTimeandUnits, options));
			strs.Add(this.GetER7TextForSegmentPart(this.ServiceDuration, options));
			strs.Add(this.GetER7TextForSegmentPart(this.Startdatetime, options));
			strs.Add(this.GetER7TextForSegmentPart(this.Enddatetime, options));
			strs.Add(this.GetER7TextForSegmentArrayPart(this.Priority, options));
			// Fields 10, 11 and 12 go in as raw strings, like field 1, without passing through a
			// formatting helper.
			strs.Add(this.Conditiontext);
			strs.Add(this.Textinstruction);
			strs.Add(this.Conjunction);
			strs.Add(this.GetER7TextForSegmentPart(this.Occurrenceduration, options));
			// Field 14 is the last entry, which gives 15 list items in all; the AdditionalValue
			// properties are not written.
			strs.Add(this.GetER7TextForSegmentPart(this.Totaloccurrences, options));

			// Join puts one separator between each pair of the 15 items and drops none, trailing
			// empties included. For example, if only the name and field 1 ("1") are non-empty and
			// the separator is '|', the result is "TQ1|1" followed by thirteen '|' characters.
			return string.Join(options.FieldSep.ToString(), strs.ToArray());
		}
	}
}
