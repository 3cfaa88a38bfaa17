/*
 * Holds one QAK segment as six typed fields plus twenty spare string slots, and converts it to and
 * from a single delimited text line. ConsumeTextSegment splits the incoming line on
 * options.FieldSep, treats index 0 as the segment name, and fills QAK.1 through QAK.6 from indexes
 * 1 through 6. GetER7 walks the same six properties in the same order after a literal "QAK" and
 * joins them with the same separator. Each property's attributes give a label and ordinal, plus a
 * field position, repeat and required flags and a type code for each version. Neither method reads
 * or writes the AdditionalValue properties.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

#pragma warning disable 1591
namespace FenveLix
{

   /// <summary>
   /// Derives from AbstractSegment and overrides its text-reading and text-writing hooks.
   /// DataContract, together with DataMember on every property, puts all twenty-six properties into
   /// data contract serialization, including the AdditionalValue slots that the text round trip
   /// skips.
   /// </summary>
   [DataContract]
   public class QAK : AbstractSegment
   {
      /// <summary>
      /// QAK.1 is carried as a raw string with type code ST in every listed version from v23 to
      /// v281. GetER7 adds it to the output without a formatting call, so a null value becomes an
      /// empty field because string.Join writes null elements as empty strings.
      /// </summary>
      [DataMember]
      [PropertyClassification("1 Query Tag", 1)]
      [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "ST")]
      [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "ST")]
      [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "ST")]
      [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "ST")]
      [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "ST")]
      [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "ST")]
      [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "ST")]
      [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "ST")]
      [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "ST")]
      public String QueryTag { get; set; }

      /// <summary>
      /// QAK.2 has type code ID in all nine listed versions. Like QueryTag, it is parsed as a plain
      /// string and written as stored. Neither method in this class consults the extra
      /// QueryResponseStatus attribute.
      /// </summary>
      [DataMember]
      [PropertyClassification("2 Query Response Status", 2)]
      [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "ID")]
      [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "ID")]
      [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ID")]
      [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ID")]
      [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ID")]
      [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ID")]
      [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ID")]
      [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ID")]
      [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ID")]
      [QueryResponseStatus]
      public String QueryResponseStatus { get; set; }

      /// <summary>
      /// QAK.3 is listed only from v24 on, and its declared type code changes by version: CE_0471
      /// for v24, CE for v25 and v251, and CWE from v26 to v281. The property is always a CWE, so
      /// text from any of these versions is parsed into and written from that one type.
      /// </summary>
      [DataMember]
      [PropertyClassification("3 Message Query Name", 3)]
      [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "CE_0471")]
      [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "CE")]
      [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "CE")]
      [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "CWE")]
      [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CWE")]
      [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CWE")]
      [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CWE")]
      [QueryName]
      public CWE MessageQueryName { get; set; }

      /// <summary>
      /// QAK.4 is a numeric NM field from v24 to v281, with no v23 or v231 entry. It and the next
      /// two NM fields are parsed with typeof(NM) and written through GetER7TextForSegmentPart
      /// rather than added raw.
      /// </summary>
      [DataMember]
      [PropertyClassification("4 Hit Count Total", 4)]
      [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "NM")]
      [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "NM")]
      [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "NM")]
      [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "NM")]
      [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "NM")]
      [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "NM")]
      [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "NM")]
      public NM HitCountTotal { get; set; }

      /// <summary>
      /// QAK.5 has the same NM shape and version range as HitCountTotal and is read from split
      /// index 5.
      /// </summary>
      [DataMember]
      [PropertyClassification("5 This payload", 5)]
      [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "NM")]
      [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "NM")]
      [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "NM")]
      [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "NM")]
      [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "NM")]
      [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "NM")]
      [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "NM")]
      public NM Thispayload { get; set; }

      /// <summary>
      /// QAK.6 is the last field ConsumeTextSegment reads. Nothing after index 6 is stored, which
      /// is why more than seven split parts records a lost-data message.
      /// </summary>
      [DataMember]
      [PropertyClassification("6 Hits remaining", 6)]
      [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "NM")]
      [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "NM")]
      [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "NM")]
      [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "NM")]
      [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "NM")]
      [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "NM")]
      [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "NM")]
      public NM Hitsremaining { get; set; }

      /// <summary>
      /// First of twenty spare string slots, with ordinals 7 through 26. Every slot is tagged with
      /// position 1 for v23 through v27, carries no type code and has no v28 or v281 entry. They
      /// are serialized through DataMember but are never filled from text or written back by the
      /// methods below.
      /// </summary>
      [DataMember]
      [PropertyClassification("AdditionalValue1", 7)]
      [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
      public String AdditionalValue1 { get; set; }

      /// <summary>
      /// Same layout as AdditionalValue1 with ordinal 8; setting it changes nothing in the GetER7
      /// output.
      /// </summary>
      [DataMember]
      [PropertyClassification("AdditionalValue2", 8)]
      [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
      public String AdditionalValue2 { get; set; }

      [DataMember]
      [PropertyClassification("AdditionalValue3", 9)]
      [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
      public String AdditionalValue3 { get; set; }

      [DataMember]
      [PropertyClassification("AdditionalValue4", 10)]
      [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
      public String AdditionalValue4 { get; set; }

      [DataMember]
      [PropertyClassification("AdditionalValue5", 11)]
      [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
      public String AdditionalValue5 { get; set; }

      [DataMember]
      [PropertyClassification("AdditionalValue6", 12)]
      [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
      public String AdditionalValue6 { get; set; }

      [DataMember]
      [PropertyClassification("AdditionalValue7", 13)]
      [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
      public String AdditionalValue7 { get; set; }

      [DataMember]
      [PropertyClassification("AdditionalValue8", 14)]
      [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
      public String AdditionalValue8 { get; set; }

      [DataMember]
      [PropertyClassification("AdditionalValue9", 15)]
      [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
      public String AdditionalValue9 { get; set; }

      [DataMember]
      [PropertyClassification("AdditionalValue10", 16)]
      [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
      public String AdditionalValue10 { get; set; }

      [DataMember]
      [PropertyClassification("AdditionalValue11", 17)]
      [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
      public String AdditionalValue11 { get; set; }

      [DataMember]
      [PropertyClassification("AdditionalValue12", 18)]
      [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
      public String AdditionalValue12 { get; set; }

      [DataMember]
      [PropertyClassification("AdditionalValue13", 19)]
      [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
      public String AdditionalValue13 { get; set; }

      [DataMember]
      [PropertyClassification("AdditionalValue14", 20)]
      [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
      public String AdditionalValue14 { get; set; }

      [DataMember]
      [PropertyClassification("AdditionalValue15", 21)]
      [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
      public String AdditionalValue15 { get; set; }

      [DataMember]
      [PropertyClassification("AdditionalValue16", 22)]
      [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
      public String AdditionalValue16 { get; set; }

      [DataMember]
      [PropertyClassification("AdditionalValue17", 23)]
      [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
      public String AdditionalValue17 { get; set; }

      [DataMember]
      [PropertyClassification("AdditionalValue18", 24)]
      [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
      public String AdditionalValue18 { get; set; }

      [DataMember]
      [PropertyClassification("AdditionalValue19", 25)]
      [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
      public String AdditionalValue19 { get; set; }

      /// <summary>
      /// Last spare slot, with ordinal 26, ending the PropertyClassification run that starts at 1
      /// with QueryTag.
      /// </summary>
      [DataMember]
      [PropertyClassification("AdditionalValue20", 26)]
      [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
      [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
      public String AdditionalValue20 { get; set; }

        /// <summary>
        /// Fills the six standard properties from one segment line. segmentTextData must not be
        /// null, because Split is called on it directly. The two error checks only assign
        /// parserErrors and do not return, so all six positions are parsed whatever the part count.
        /// </summary>
        internal override void ConsumeTextSegment(String segmentTextData, HL7ParserOptions options)
        {

         // With FieldSep '|', the line "QAK|Q1|OK|QN|10|10|0" splits into seven parts: index 0
         // holds "QAK" and indexes 1 to 6 hold the six field values in order.
         var parts = segmentTextData.Split(options.FieldSep);
         // Each branch assigns a new one-message array to parserErrors, replacing its current
         // value rather than adding to it. Because of the else-if, a call sets at most one of the
         // two messages.
         if (parts == null || parts.Length == 0)
         {
            this.parserErrors = new[] { "QAK segment data missing." };
         }
         else if (parts.Length > 7)
            this.parserErrors = new[] { "Data is being LOST: QAK has too much data." };

         // Each call passes the split array, a position, the target type and a label such as
         // "QAK.1". A line like "QAK|Q1" yields only two parts, yet all six calls still run with
         // positions up to 6, which leaves out-of-range positions to ParseTextAtPositionIntoData.
         this.QueryTag = (String)ParseTextAtPositionIntoData(parts, 1, options, typeof(String), "QAK.1");
         // Parsed with typeof(String) and cast back to match the plain string property. The
         // returned object must be a String or null, otherwise the cast throws
         // InvalidCastException.
         this.QueryResponseStatus = (String)ParseTextAtPositionIntoData(parts, 2, options, typeof(String), "QAK.2");
         // The cast to CWE needs ParseTextAtPositionIntoData to return a CWE or null for
         // typeof(CWE). Changing the property type means changing the type argument and the cast
         // together.
         this.MessageQueryName = (CWE)ParseTextAtPositionIntoData(parts, 3, options, typeof(CWE), "QAK.3");
         // The three NM fields follow the same pattern at positions 4, 5 and 6. Each position
         // number and its "QAK.n" label must stay in step with the order GetER7 writes the fields.
         this.HitCountTotal = (NM)ParseTextAtPositionIntoData(parts, 4, options, typeof(NM), "QAK.4");
         this.Thispayload = (NM)ParseTextAtPositionIntoData(parts, 5, options, typeof(NM), "QAK.5");
         this.Hitsremaining = (NM)ParseTextAtPositionIntoData(parts, 6, options, typeof(NM), "QAK.6");
      }
      /// <summary>
      /// Builds the segment line from the current property values. The part order matches the
      /// positions ConsumeTextSegment reads, so parsing a line and writing it back keeps each value
      /// in its own field.
      /// </summary>
      public override string GetER7(HL7ParserOptions options)
      {
         // The list always gets exactly seven entries, so the output always has six separators
         // even when trailing fields are empty. For example, QueryTag "T1" and QueryResponseStatus
         // "OK", with the rest rendering empty and '|' as separator, gives "QAK|T1|OK||||".
         var parts = new List<String>();
         // The segment name takes index 0, matching the part ConsumeTextSegment skips when
         // reading.
         parts.Add("QAK");
         // The two string fields are added without going through GetER7TextForSegmentPart, so
         // their text goes out exactly as stored.
         parts.Add(this.QueryTag);
         parts.Add(this.QueryResponseStatus);
         // Typed fields are rendered through GetER7TextForSegmentPart with the same options object
         // whose FieldSep the reading side splits on.
         parts.Add(GetER7TextForSegmentPart(this.MessageQueryName, options));
         parts.Add(GetER7TextForSegmentPart(this.HitCountTotal, options));
         parts.Add(GetER7TextForSegmentPart(this.Thispayload, options));
         parts.Add(GetER7TextForSegmentPart(this.Hitsremaining, options));

         // string.Join writes null entries as empty strings, so a null QueryTag or
         // QueryResponseStatus gives an empty field instead of an exception.
         return string.Join(options.FieldSep.ToString(), parts.ToArray());
      }
   }
}
#pragma warning restore 1591
