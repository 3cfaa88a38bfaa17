/*
 * Holds one file header segment as typed properties, fills them from delimited text and writes
 * them back out in the same text form. Each property carries attributes for HL7 versions v23 to
 * v281, giving its field position, whether it repeats, whether it is required and its data type
 * code, plus a display label and sort order. ConsumeTextSegment splits the raw text on
 * options.FieldSep and assigns indexes 1 through 14 of the result, in order, to the fourteen
 * numbered fields. GetER7 reverses this by putting "FHS" at index 0 and the same fourteen fields
 * after it, joined with the same separator. Neither method reads or writes the twenty
 * AdditionalValue properties, so they travel only through data-contract serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Runtime.Serialization;
using TorveNor.Design.Properties; //PropertyClassificationAttribute

using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// DataContract means only members marked DataMember are serialized by DataContractSerializer,
    /// and every property below carries that mark. AbstractSegment supplies parserErrors,
    /// ParseTextAtPositionIntoData and GetER7TextForSegmentPart, which both methods here depend on.
    /// </summary>
    [DataContract]
    public class FHS : AbstractSegment
    {
        /// <summary>
        /// Field 1, a required "ST" string in all nine listed versions. The PropertyClassification
        /// order value runs 1 to 14 for the numbered fields, matching the HL7 position, and then 15
        /// to 34 for the extra values. ConsumeTextSegment fills this property from index 1 of the
        /// split text. GetER7 writes it back unchanged, right after the segment name.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 File Field Separator", 1) ]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ST")]
        public String FileFieldSeparator { get; set; }

        /// <summary>
        /// Field 2, the only other field marked required, again as "ST" in every listed version.
        /// ConsumeTextSegment reads it from index 2 and GetER7 emits it third, after "FHS" and
        /// field 1. It is stored and written as a plain string with no component handling.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("2 File Encoding Characters", 2) ]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ST")]
        public String FileEncodingCharacters { get; set; }

        /// <summary>
        /// Field 3 is typed "ST" for v23, v231 and v24 and "HD" from v25 onward, yet the property
        /// is always HD. Parsing therefore always builds an HD, whatever version the message
        /// follows. Output goes through GetER7TextForSegmentPart rather than being added directly,
        /// because the value is an object and not a string.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("3 File Sending Application", 3) ]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "HD")]
        public HD FileSendingApplication { get; set; }

        /// <summary>
        /// Field 4 follows the same pattern as field 3: "ST" up to v24 and "HD" from v25, held as
        /// HD and optional in every listed version. Changing the property type would also require
        /// changing the cast and typeof argument in ConsumeTextSegment, which must agree with it.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("4 File Sending Facility", 4) ]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "HD")]
        public HD FileSendingFacility { get; set; }

        /// <summary>
        /// Field 5, optional in every listed version, with the same "ST" to "HD" switch at v25. Its
        /// parse position (5) and its place in GetER7 (sixth piece, counting "FHS") must stay
        /// aligned, or a round trip will shift values between fields.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("5 File Receiving Application", 5) ]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "HD")]
        public HD FileReceivingApplication { get; set; }

        /// <summary>
        /// Field 6, the last of the four HD-typed party fields, with the same "ST" to "HD" switch
        /// at v25. Like the others it is optional, so an absent value at index 6 is not reported by
        /// this class itself.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("6 File Receiving Facility", 6) ]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "HD")]
        public HD FileReceivingFacility { get; set; }

        /// <summary>
        /// Field 7 is declared "TS" through v251 and "DTM" from v26, but the property is always the
        /// WelriFen DTM type. It is written with its full namespace in the property, the cast and
        /// the typeof argument. Each use must name the same type, or the cast in ConsumeTextSegment
        /// fails at run time.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("7 File Creation Date/Time", 7) ]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        public WelriFen.DataTypes.DTM FileCreationDateTime { get; set; }

        /// <summary>
        /// Field 8, an optional "ST" string in every listed version. It is added directly to the
        /// output list, so a null value becomes an empty slot when String.Join builds the text.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("8 File Security", 8) ]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "ST")]
        public String FileSecurity { get; set; }

        /// <summary>
        /// Field 9, an optional "ST" string read from index 9. The same direct, unconverted path
        /// applies on output as for the other string fields.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("9 File Name/ID", 9) ]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "ST")]
        public String FileNameID { get; set; }

        /// <summary>
        /// Field 10, an optional "ST" string. Because it is emitted as is, any FieldSep character
        /// inside it would split into an extra field when the text is parsed again.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("10 File Header Comment", 10) ]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "ST")]
        public String FileHeaderComment { get; set; }

        /// <summary>
        /// Field 11, an optional "ST" string read from index 11 and written as the twelfth piece of
        /// the output, counting the segment name.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("11 File Control ID", 11) ]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "ST")]
        public String FileControlID { get; set; }

        /// <summary>
        /// Field 12, the last field defined for every listed version, an optional "ST" string. In
        /// versions before v26 the segment's positional fields end here.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("12 Reference File Control ID", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "ST")]
        public String ReferenceFileControlID { get; set; }

        /// <summary>
        /// Field 13 has HL7Field attributes only for v26, v27, v28 and v281, as "HD".
        /// ConsumeTextSegment still reads index 13 and GetER7 still writes it for any version,
        /// since neither method checks the version.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("13 File Sending Network Address", 13) ]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "HD")]
        public HD FileSendingNetworkAddress { get; set; }

        /// <summary>
        /// Field 14 is likewise listed only for v26 to v281. It is the highest index read, which is
        /// why a split of more than 15 pieces (name plus 14 fields) triggers the lost-data message.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("14 File Receiving Network Address", 14) ]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "HD")]
        public HD FileReceivingNetworkAddress { get; set; }

        /// <summary>
        /// AdditionalValue1 to AdditionalValue20 all give position 1 with no type code, only for
        /// v23 to v27. They have classification orders 15 to 34. ConsumeTextSegment never assigns
        /// them and GetER7 never emits them.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue1", 15) ]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue1 { get; set; }
        /// <summary>
        /// Same attribute shape as AdditionalValue1, with classification order 16. The HL7Field
        /// position given is 1, not a position past field 14.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue2", 16) ]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue2 { get; set; }
        /// <summary>
        /// Extra value with classification order 17. It has no HL7Field entry for v28 or v281,
        /// unlike fields 1 to 14.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue3", 17) ]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue3 { get; set; }
        /// <summary>
        /// Extra value with classification order 18. It is kept only by serialization, not by the
        /// text round trip.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue4", 18) ]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue4 { get; set; }
        /// <summary>
        /// Extra value with classification order 19, declared with the same seven version
        /// attributes as the rest of the AdditionalValue group.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue5", 19) ]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue5 { get; set; }
        /// <summary>
        /// Extra value with classification order 20. Text parsed from a segment leaves it at
        /// whatever value the instance already held.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue6", 20) ]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue6 { get; set; }
        /// <summary>
        /// Extra value with classification order 21. It is marked optional and non-repeating in
        /// each of its seven version attributes.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue7", 21) ]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue7 { get; set; }
        /// <summary>
        /// Extra value with classification order 22. Setting it has no effect on the text GetER7
        /// produces.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue8", 22) ]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue8 { get; set; }
        /// <summary>
        /// Extra value with classification order 23, using the same position 1 and untyped HL7Field
        /// form as its neighbours.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue9", 23) ]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue9 { get; set; }
        /// <summary>
        /// Extra value with classification order 24. The order numbers rise by one per property, so
        /// inserting a new member means renumbering the ones after it.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue10", 24) ]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue10 { get; set; }
        /// <summary>
        /// Extra value with classification order 25. It has no data type code argument, unlike the
        /// numbered fields.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue11", 25) ]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue11 { get; set; }
        /// <summary>
        /// Extra value with classification order 26. It is serialized as a DataMember like every
        /// other property here.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue12", 26) ]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue12 { get; set; }
        /// <summary>
        /// Extra value with classification order 27, optional and non-repeating for v23 to v27.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue13", 27) ]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue13 { get; set; }
        /// <summary>
        /// Extra value with classification order 28. It is not counted by the more-than-15-pieces
        /// check in ConsumeTextSegment.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue14", 28) ]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue14 { get; set; }
        /// <summary>
        /// Extra value with classification order 29, with the same seven-version attribute list.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue15", 29) ]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue15 { get; set; }
        /// <summary>
        /// Extra value with classification order 30. Like the others it is not touched by either
        /// text method.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue16", 30) ]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue16 { get; set; }
        /// <summary>
        /// Extra value with classification order 31, declared like the rest of the group.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue17", 31) ]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue17 { get; set; }
        /// <summary>
        /// Extra value with classification order 32. Its HL7Field entries repeat position 1, as in
        /// every AdditionalValue property.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue18", 32) ]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue18 { get; set; }
        /// <summary>
        /// Extra value with classification order 33, optional in each listed version.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue19", 33) ]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue19 { get; set; }
        /// <summary>
        /// The last extra value, with classification order 34, the highest order number in the
        /// class.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue20", 34) ]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue20 { get; set; }

        /// <summary>
        /// Fills fields 1 to 14 from one segment's text. Any problem found is stored in
        /// parserErrors as a new single-message array, replacing what was there before. Assignment
        /// still runs after an error is recorded, so a too-long segment keeps its first fourteen
        /// fields.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Splitting on options.FieldSep puts the segment name at index 0, so index n lines up
            // with field n. For example, a split into "FHS" plus three values gives four pieces,
            // and indexes 1 to 3 fill fields 1 to 3. A null segmentTextData throws here, before
            // any check runs.
            string[] fieldValues = segmentTextData.Split(options.FieldSep);
            // An empty or missing split result records a missing-data message. The field
            // assignments below still run afterwards.
            if (fieldValues == null || fieldValues.Length == 0)
            {
                this.parserErrors = new String[] { "FHS segment data missing." };
            }
            else
            {
                // More than 15 pieces means fields beyond 14 are present that no property
                // receives. For example, 17 pieces leaves indexes 15 and 16 unread and records the
                // lost-data message. Exactly 15 pieces passes silently.
                if (fieldValues.Length > 15)
                    this.parserErrors = new String[] { "Data is being LOST: FHS has too much data." };
            }

            // Each call gets the split array, the index, the options, the target type and a
            // "FHS.n" label. The returned object is cast to the property type, so the typeof
            // argument and the cast must name the same type.
            this.FileFieldSeparator = (String)ParseTextAtPositionIntoData(fieldValues, 1, options, typeof(String), "FHS.1");
            this.FileEncodingCharacters = (String)ParseTextAtPositionIntoData(fieldValues, 2, options, typeof(String), "FHS.2");
            // Fields 3 to 6 are requested as HD and cast to HD, matching the property type rather
            // than the version-dependent type code in the attributes.
            this.FileSendingApplication = (HD)ParseTextAtPositionIntoData(fieldValues, 3, options, typeof(HD), "FHS.3");
            this.FileSendingFacility = (HD)ParseTextAtPositionIntoData(fieldValues, 4, options, typeof(HD), "FHS.4");
            this.FileReceivingApplication = (HD)ParseTextAtPositionIntoData(fieldValues, 5, options, typeof(HD), "FHS.5");
            this.FileReceivingFacility = (HD)ParseTextAtPositionIntoData(fieldValues, 6, options, typeof(HD), "FHS.6");
            // The date field is requested and cast with the fully qualified WelriFen DTM name, the
            // same type the property declares.
            this.FileCreationDateTime = (WelriFen.DataTypes.DTM)ParseTextAtPositionIntoData(fieldValues, 7, options, typeof(WelriFen.DataTypes.DTM), "FHS.7");
            this.FileSecurity = (String)ParseTextAtPositionIntoData(fieldValues, 8, options, typeof(String), "FHS.8");
            this.FileNameID = (String)ParseTextAtPositionIntoData(fieldValues, 9, options, typeof(String), "FHS.9");
            this.FileHeaderComment = (String)ParseTextAtPositionIntoData(fieldValues, 10, options, typeof(String), "FHS.10");
            // Field 11 is read as a plain string like fields 8 to 12. Only the label argument
            // changes from one line to the next.
            this.FileControlID = (String)ParseTextAtPositionIntoData(fieldValues, 11, options, typeof(String), "FHS.11");
            this.ReferenceFileControlID = (String)ParseTextAtPositionIntoData(fieldValues, 12, options, typeof(String), "FHS.12");
            // Fields 13 and 14 are read whatever the message version, even though their attributes
            // list only v26 and later.
            this.FileSendingNetworkAddress = (HD)ParseTextAtPositionIntoData(fieldValues, 13, options, typeof(HD), "FHS.13");
            this.FileReceivingNetworkAddress = (HD)ParseTextAtPositionIntoData(fieldValues, 14, options, typeof(HD), "FHS.14");
        }

        /// <summary>
        /// Rebuilds segment text from the properties in the order ConsumeTextSegment reads them.
        /// With FieldSep '|', if every piece after "FHS" is empty or null, the result is "FHS"
        /// followed by fourteen '|' characters, since String.Join turns nulls into empty strings.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The list always ends up with 15 entries: the name and 14 fields. The output
            // therefore has a fixed count of separators regardless of which fields are set.
            var buildPieces = new List<string>();
            //add segment name
            buildPieces.Add("FHS"); 
            //add all the other fields, follow the same order as class member fields:
            buildPieces.Add(this.FileFieldSeparator);
            // String fields are added directly, while HD and DTM fields go through
            // GetER7TextForSegmentPart, which is given the options so that it can render the
            // nested parts.
            buildPieces.Add(this.FileEncodingCharacters);
            // Fields 3 to 6 keep their parse positions here, making them output pieces 4 to 7
            // counting "FHS".
            buildPieces.Add(GetER7TextForSegmentPart(this.FileSendingApplication, options));
            buildPieces.Add(GetER7TextForSegmentPart(this.FileSendingFacility, options));
            buildPieces.Add(GetER7TextForSegmentPart(this.FileReceivingApplication, options));
            buildPieces.Add(GetER7TextForSegmentPart(this.FileReceivingFacility, options));
            // The date field is rendered through the same helper as the HD fields, using the
            // options passed to GetER7.
            buildPieces.Add(GetER7TextForSegmentPart(this.FileCreationDateTime, options));
            // Fields 8 to 12 are added as raw strings, so any separator characters they contain
            // are written unchanged.
            buildPieces.Add(this.FileSecurity);
            buildPieces.Add(this.FileNameID);
            buildPieces.Add(this.FileHeaderComment);
            buildPieces.Add(this.FileControlID);
            buildPieces.Add(this.ReferenceFileControlID);
            // The two network address fields are always written, even if empty, keeping the piece
            // count at 15.
            buildPieces.Add(GetER7TextForSegmentPart(this.FileSendingNetworkAddress, options));
            buildPieces.Add(GetER7TextForSegmentPart(this.FileReceivingNetworkAddress, options));

            // The separator char is turned into a string for String.Join. Splitting the result on
            // the same FieldSep gives back the pieces in their original positions, as long as no
            // field value contains that character.
            return String.Join(options.FieldSep.ToString(), buildPieces.ToArray());
        }

    }
}
