/*
 * Represents an HL7 v2 TXA segment as typed properties and converts it between those properties
 * and the segment's delimited text. Each field property carries one attribute per supported
 * version, giving its position, repeat flag, required flag and data type name, plus a display
 * label and sort order. ConsumeTextSegment splits incoming text on the field separator from the
 * options and fills fields 1 to 26 by position. GetER7 writes the same fields back in the same
 * order behind the literal segment name. The two methods must keep matching field orders, because
 * each method only locates a field by its index.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Runtime.Serialization;
using TorveNor.Design.ConfigurationStorage.Attributes;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    /// <summary>
    /// Marked DataContract, so only the DataMember properties below are part of its serialized
    /// form. This holds whether or not a property is filled by ConsumeTextSegment or emitted by
    /// GetER7.
    /// </summary>
    [DataContract]

    public class TXA : AbstractSegment
    {

        #region SegmentDefinition

        /// <summary>
        /// Field 1 is required and has type name SI in every listed version. It is held as a plain
        /// string, so it is parsed with typeof(string) and added to the ER7 output as stored,
        /// without any formatting helper.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Set ID- TXA", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "SI")]//2.3
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "SI")]//2.3.1
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "SI")]//2.4
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "SI")]//2.5
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "SI")]//2.5.1
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI")]//2.6
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]//2.7
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]//2.8
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]//2.8.1
        public string SetIDTXA { get; set; }

        /// <summary>
        /// The attributes give type name IS up to v26 and CWE from v27. The property is CWE for
        /// every version, so text from older versions also goes through the CWE parse path at
        /// position 2. The field is required in all versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Document Type", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "IS")]//2.3
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "IS")]//2.3.1
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "IS")]//2.4
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "IS")]//2.5
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "IS")]//2.5.1
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "IS")]//2.6
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]//2.7
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]//2.8
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]//2.8.1
        [DocumentType]
        public CWE DocumentType { get; set; }

        /// <summary>
        /// Field 3 is optional with type name ID in all versions. Like the other plain-string
        /// fields, it is written back exactly as stored.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Document Content Presentation", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "ID")]//2.3
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "ID")]//2.3.1
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "ID")]//2.4
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "ID")]//2.5
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "ID")]//2.5.1
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "ID")]//2.6
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "ID")]//2.7
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "ID")]//2.8
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "ID")]//2.8.1
        [TypeofReferencedData]
        public string DocumentContentPresentation { get; set; }

        /// <summary>
        /// The attributes give TS up to v251 and DTM from v26. The property is DTM throughout, so
        /// both forms are parsed and written as DTM.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Activity Date/Time", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "TS")]//2.3
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "TS")]//2.3.1
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "TS")]//2.4
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "TS")]//2.5
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "TS")]//2.5.1
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "DTM")]//2.6
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "DTM")]//2.7
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "DTM")]//2.8
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "DTM")]//2.8.1
        public DTM ActivityDateTime { get; set; }

        /// <summary>
        /// Field 5 is non-repeating in v23 and repeating from v231. The property is an array in
        /// every case, so it is read with ParseTextAtPositionIntoDataArray&lt;XCN&gt; and written
        /// with GetER7TextForSegmentArrayPart. A v23 value still lands in this array.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 Primary Activity Provider Code/Name", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "XCN")]//2.3
        [HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "XCN")]//2.3.1
        [HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "XCN")]//2.4
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "XCN")]//2.5
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "XCN")]//2.5.1
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "XCN")]//2.6
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "XCN")]//2.7
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "XCN")]//2.8
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "XCN")]//2.8.1
        public XCN[] PrimaryActivityProviderCodeName { get; set; }

        /// <summary>
        /// Field 6 has the same TS-to-DTM switch at v26 as field 4 and is likewise stored as a
        /// single DTM.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 Origination Date/Time", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "TS")]//2.3
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "TS")]//2.3.1
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "TS")]//2.4
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "TS")]//2.5
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "TS")]//2.5.1
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DTM")]//2.6
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "DTM")]//2.7
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "DTM")]//2.8
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "DTM")]//2.8.1
        public DTM OriginationDateTime { get; set; }

        /// <summary>
        /// Field 7 is another single DTM with the TS-to-DTM switch at v26. It is parsed at position
        /// 7 and written at index 7 of the output list.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 Transcription Date/Time", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "TS")]//2.3
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "TS")]//2.3.1
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "TS")]//2.4
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "TS")]//2.5
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "TS")]//2.5.1
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "DTM")]//2.6
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "DTM")]//2.7
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "DTM")]//2.8
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "DTM")]//2.8.1
        public DTM TranscriptionDateTime { get; set; }

        /// <summary>
        /// Field 8 repeats in every listed version, so it is a DTM array, unlike the single date
        /// fields 4, 6 and 7.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 Edit Date/Time", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "TS")]//2.3
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "TS")]//2.3.1
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "TS")]//2.4
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "TS")]//2.5
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "TS")]//2.5.1
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "DTM")]//2.6
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "DTM")]//2.7
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "DTM")]//2.8
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "DTM")]//2.8.1
        public DTM[] EditDateTime { get; set; }

        /// <summary>
        /// Field 9 follows the same pattern as field 5: non-repeating in v23, repeating from v231,
        /// and always stored as an XCN array.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 Originator Code/Name", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "XCN")]//2.3
        [HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "XCN")]//2.3.1
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "XCN")]//2.4
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "XCN")]//2.5
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "XCN")]//2.5.1
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "XCN")]//2.6
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "XCN")]//2.7
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "XCN")]//2.8
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "XCN")]//2.8.1
        public XCN[] OriginatorCodeName { get; set; }

        /// <summary>
        /// Field 10 repeats in every listed version, including v23, and is stored as an XCN array.
        /// </summary>
        [DataMember]
        [PropertyClassification("10 Assigned Document Authenticator", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "XCN")]//2.3
        [HL7Field(HL7Version.v231, 10, HL7Repeat.True, HL7Required.False, "XCN")]//2.3.1
        [HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.False, "XCN")]//2.4
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "XCN")]//2.5
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "XCN")]//2.5.1
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "XCN")]//2.6
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "XCN")]//2.7
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "XCN")]//2.8
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "XCN")]//2.8.1
        public XCN[] AssignedDocumentAuthenticator { get; set; }

        /// <summary>
        /// Field 11 follows the same pattern as fields 5 and 9, with a v23 repeat flag of False and
        /// an array property for all versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("11 Transcriptionist Code/Name", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "XCN")]//2.3
        [HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "XCN")]//2.3.1
        [HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "XCN")]//2.4
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "XCN")]//2.5
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "XCN")]//2.5.1
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "XCN")]//2.6
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "XCN")]//2.7
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "XCN")]//2.8
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "XCN")]//2.8.1
        public XCN[] TranscriptionistCodeName { get; set; }

        /// <summary>
        /// Field 12 is required in every version and is a single EI. ConsumeTextSegment parses it
        /// with the same call shape as the optional EI fields; no required check happens in this
        /// class.
        /// </summary>
        [DataMember]
        [PropertyClassification("12 Unique Document Number", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.True, "EI")]//2.3
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.True, "EI")]//2.3.1
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.True, "EI")]//2.4
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "EI")]//2.5
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "EI")]//2.5.1
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.True, "EI")]//2.6
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "EI")]//2.7
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "EI")]//2.8
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "EI")]//2.8.1
        public EI UniqueDocumentNumber { get; set; }

        /// <summary>
        /// Field 13 is an optional single EI, parsed and written the same way as field 12.
        /// </summary>
        [DataMember]
        [PropertyClassification("13 Parent Document Number", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "EI")]//2.3
        [HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "EI")]//2.3.1
        [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "EI")]//2.4
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "EI")]//2.5
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "EI")]//2.5.1
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "EI")]//2.6
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "EI")]//2.7
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "EI")]//2.8
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "EI")]//2.8.1
        public EI ParentDocumentNumber { get; set; }

        /// <summary>
        /// Field 14 is the only EI field that repeats, so it is an EI array read with the generic
        /// array helper.
        /// </summary>
        [DataMember]
        [PropertyClassification("14 Placer Order Number", 14)]
        [HL7Field(HL7Version.v23, 14, HL7Repeat.True, HL7Required.False, "EI")]//2.3
        [HL7Field(HL7Version.v231, 14, HL7Repeat.True, HL7Required.False, "EI")]//2.3.1
        [HL7Field(HL7Version.v24, 14, HL7Repeat.True, HL7Required.False, "EI")]//2.4
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "EI")]//2.5
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "EI")]//2.5.1
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "EI")]//2.6
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "EI")]//2.7
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "EI")]//2.8
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "EI")]//2.8.1
        public EI[] PlacerOrderNumber { get; set; }

        /// <summary>
        /// Field 15 is a single, optional EI. It sits between the repeating field 14 and the
        /// plain-string field 16.
        /// </summary>
        [DataMember]
        [PropertyClassification("15 Filler Order Number", 15)]
        [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "EI")]//2.3
        [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "EI")]//2.3.1
        [HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "EI")]//2.4
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "EI")]//2.5
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "EI")]//2.5.1
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "EI")]//2.6
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "EI")]//2.7
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "EI")]//2.8
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "EI")]//2.8.1
        public EI FillerOrderNumber { get; set; }

        /// <summary>
        /// Field 16 is a plain ST string, added to the output as stored.
        /// </summary>
        [DataMember]
        [PropertyClassification("16 Unique Document File Name", 16)]
        [HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.False, "ST")]//2.3
        [HL7Field(HL7Version.v231, 16, HL7Repeat.False, HL7Required.False, "ST")]//2.3.1
        [HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "ST")]//2.4
        [HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "ST")]//2.5
        [HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "ST")]//2.5.1
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "ST")]//2.6
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "ST")]//2.7
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "ST")]//2.8
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "ST")]//2.8.1
        public string UniqueDocumentFileName { get; set; }

        /// <summary>
        /// The repeat flag is True only for v23 and False from v231, while the field is required
        /// throughout. The property is a string array for every version, so it is read with
        /// ParseTextAtPositionIntoDataArray&lt;string&gt; and written with ConvertStringArray. The
        /// single-string fields 18 to 21 are instead added directly.
        /// </summary>
        [DataMember]
        [PropertyClassification("17 Document Completion Status", 17)]
        [HL7Field(HL7Version.v23, 17, HL7Repeat.True, HL7Required.True, "ID")]//2.3
        [HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.True, "ID")]//2.3.1
        [HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.True, "ID")]//2.4
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.True, "ID")]//2.5
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.True, "ID")]//2.5.1
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.True, "ID")]//2.6
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.True, "ID")]//2.7
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.True, "ID")]//2.8
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.True, "ID")]//2.8.1
        [DocumentCompletionStatus]
        public string[] DocumentCompletionStatus { get; set; }

        /// <summary>
        /// Field 18 is an optional ID held as one string and written back unchanged.
        /// </summary>
        [DataMember]
        [PropertyClassification("18 Document Confidentiality Status", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "ID")]//2.3
        [HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.False, "ID")]//2.3.1
        [HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "ID")]//2.4
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "ID")]//2.5
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "ID")]//2.5.1
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "ID")]//2.6
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "ID")]//2.7
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "ID")]//2.8
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "ID")]//2.8.1
        [DocumentConfidentialityStatus]
        public string DocumentConfidentialityStatus { get; set; }

        /// <summary>
        /// Field 19 is an optional single-string ID with the same handling as fields 18 and 20.
        /// </summary>
        [DataMember]
        [PropertyClassification("19 Document Availability Status", 19)]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.False, "ID")]//2.3
        [HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.False, "ID")]//2.3.1
        [HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "ID")]//2.4
        [HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "ID")]//2.5
        [HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "ID")]//2.5.1
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "ID")]//2.6
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "ID")]//2.7
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "ID")]//2.8
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "ID")]//2.8.1
        [DocumentAvailabilityStatus]
        public string DocumentAvailabilityStatus { get; set; }

        /// <summary>
        /// Field 20 is an optional single-string ID. It is parsed with typeof(string) and added to
        /// the output list directly.
        /// </summary>
        [DataMember]
        [PropertyClassification("20 Document Storage Status", 20)]
        [HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.False, "ID")]//2.3
        [HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.False, "ID")]//2.3.1
        [HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "ID")]//2.4
        [HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "ID")]//2.5
        [HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "ID")]//2.5.1
        [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "ID")]//2.6
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "ID")]//2.7
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "ID")]//2.8
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "ID")]//2.8.1
        [DocumentStorageStatus]
        public string DocumentStorageStatus { get; set; }

        /// <summary>
        /// Field 21 is an optional ST string, the last plain-string field before the repeating
        /// composites.
        /// </summary>
        [DataMember]
        [PropertyClassification("21 Document Change Reason", 21)]
        [HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.False, "ST")]//2.3
        [HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.False, "ST")]//2.3.1
        [HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.False, "ST")]//2.4
        [HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.False, "ST")]//2.5
        [HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.False, "ST")]//2.5.1
        [HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "ST")]//2.6
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "ST")]//2.7
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "ST")]//2.8
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "ST")]//2.8.1
        public string DocumentChangeReason { get; set; }

        /// <summary>
        /// Field 22 repeats in every listed version and is stored as a PPN array.
        /// </summary>
        [DataMember]
        [PropertyClassification("22 Authentication Person, Time Stamp (set)", 22)]
        [HL7Field(HL7Version.v23, 22, HL7Repeat.True, HL7Required.False, "PPN")]//2.3
        [HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "PPN")]//2.3.1
        [HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "PPN")]//2.4
        [HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.False, "PPN")]//2.5
        [HL7Field(HL7Version.v251, 22, HL7Repeat.True, HL7Required.False, "PPN")]//2.5.1
        [HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "PPN")]//2.6
        [HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "PPN")]//2.7
        [HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "PPN")]//2.8
        [HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "PPN")]//2.8.1
        public PPN[] AuthenticationPersonTimeStampset { get; set; }

        /// <summary>
        /// Field 23 repeats in every listed version and is stored as an XCN array, written through
        /// GetER7TextForSegmentArrayPart.
        /// </summary>
        [DataMember]
        [PropertyClassification("23 Distributed Copies (Code and Name of Recipient(s) )", 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.True, HL7Required.False, "XCN")]//2.3
        [HL7Field(HL7Version.v231, 23, HL7Repeat.True, HL7Required.False, "XCN")]//2.3.1
        [HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "XCN")]//2.4
        [HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "XCN")]//2.5
        [HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "XCN")]//2.5.1
        [HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "XCN")]//2.6
        [HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "XCN")]//2.7
        [HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "XCN")]//2.8
        [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "XCN")]//2.8.1
        public XCN[] DistributedCopiesCodeandNameofRecipients { get; set; }

        /// <summary>
        /// Attributes exist only for v27, v28 and v281, but ConsumeTextSegment reads position 24
        /// whatever the message version. The field is a repeating CWE array.
        /// </summary>
        [DataMember]
        [PropertyClassification("24 Folder Assignment", 24)]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "CWE")]//2.7
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "CWE")]//2.8
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "CWE")]//2.8.1
        public CWE[] FolderAssignment { get; set; }

        /// <summary>
        /// Field 25 is declared only from v27 and is a repeating string array. Like field 17, it is
        /// written through ConvertStringArray.
        /// </summary>
        [DataMember]
        [PropertyClassification("25 Document Title", 25)]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "ST")]//2.7
        [HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.False, "ST")]//2.8
        [HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "ST")]//2.8.1
        public string[] DocumentTitle { get; set; }

        /// <summary>
        /// Field 26 is declared only from v27. It is the highest position ConsumeTextSegment reads
        /// and GetER7 writes, which is why a split of more than 27 pieces (segment name plus 26
        /// fields) is reported as too much data.
        /// </summary>
        [DataMember]
        [PropertyClassification("26 Agreed Due Date/Time", 26)]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "DTM")]//2.7
        [HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "DTM")]//2.8
        [HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "DTM")]//2.8.1
        public DTM AgreedDueDateTime { get; set; }

        /// <summary>
        /// The classification order 27 continues directly after field 26. The HL7Field attributes
        /// here name position 1, give no type name, and cover v23 through v27 but not v28 or v281.
        /// ConsumeTextSegment never assigns this property and GetER7 never emits it, so its value
        /// travels only as a DataMember.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]//2.3
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]//2.3.1
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]//2.4
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]//2.5
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]//2.5.1
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]//2.6
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]//2.7
        public string AdditionalValue1 { get; set; }
        /// <summary>
        /// Has the same attribute set as AdditionalValue1, with classification order 28. It is
        /// likewise neither parsed from nor written to segment text here.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue2", 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]//2.3
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]//2.3.1
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]//2.4
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]//2.5
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]//2.5.1
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]//2.6
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]//2.7
        public string AdditionalValue2 { get; set; }
        /// <summary>
        /// Classification order 29, with position 1 and the v23 to v27 attributes, matching
        /// AdditionalValue1.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue3", 29)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]//2.3
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]//2.3.1
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]//2.4
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]//2.5
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]//2.5.1
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]//2.6
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]//2.7
        public string AdditionalValue3 { get; set; }
        /// <summary>
        /// Classification order 30. It follows the same pattern as the other extra values and is
        /// outside the ER7 text path.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue4", 30)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]//2.3
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]//2.3.1
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]//2.4
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]//2.5
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]//2.5.1
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]//2.6
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]//2.7
        public string AdditionalValue4 { get; set; }
        /// <summary>
        /// Classification order 31, with the same version list and position as AdditionalValue1.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue5", 31)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]//2.3
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]//2.3.1
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]//2.4
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]//2.5
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]//2.5.1
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]//2.6
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]//2.7
        public string AdditionalValue5 { get; set; }
        /// <summary>
        /// Classification order 32. It is not touched by ConsumeTextSegment or GetER7.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue6", 32)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]//2.3
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]//2.3.1
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]//2.4
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]//2.5
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]//2.5.1
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]//2.6
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]//2.7
        public string AdditionalValue6 { get; set; }
        /// <summary>
        /// Classification order 33, with the same attribute pattern as the other extra values.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue7", 33)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]//2.3
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]//2.3.1
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]//2.4
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]//2.5
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]//2.5.1
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]//2.6
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]//2.7
        public string AdditionalValue7 { get; set; }
        /// <summary>
        /// Classification order 34. It is set only by code that assigns the property or by
        /// deserialization.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue8", 34)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]//2.3
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]//2.3.1
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]//2.4
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]//2.5
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]//2.5.1
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]//2.6
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]//2.7
        public string AdditionalValue8 { get; set; }
        /// <summary>
        /// Classification order 35, with position 1 and versions v23 to v27.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue9", 35)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]//2.3
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]//2.3.1
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]//2.4
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]//2.5
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]//2.5.1
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]//2.6
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]//2.7
        public string AdditionalValue9 { get; set; }
        /// <summary>
        /// Classification order 36, which is 26 plus its suffix, the numbering used by all twenty
        /// extra values.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue10", 36)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]//2.3
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]//2.3.1
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]//2.4
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]//2.5
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]//2.5.1
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]//2.6
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]//2.7
        public string AdditionalValue10 { get; set; }
        /// <summary>
        /// Classification order 37, with the same attribute set and handling as AdditionalValue1.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue11", 37)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]//2.3
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]//2.3.1
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]//2.4
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]//2.5
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]//2.5.1
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]//2.6
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]//2.7
        public string AdditionalValue11 { get; set; }
        /// <summary>
        /// Classification order 38. It is absent from both the parse and the write sequences below.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue12", 38)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]//2.3
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]//2.3.1
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]//2.4
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]//2.5
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]//2.5.1
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]//2.6
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]//2.7
        public string AdditionalValue12 { get; set; }
        /// <summary>
        /// Classification order 39, with position 1 and no type name.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue13", 39)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]//2.3
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]//2.3.1
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]//2.4
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]//2.5
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]//2.5.1
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]//2.6
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]//2.7
        public string AdditionalValue13 { get; set; }
        /// <summary>
        /// Classification order 40, following the 26-plus-suffix numbering.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue14", 40)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]//2.3
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]//2.3.1
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]//2.4
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]//2.5
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]//2.5.1
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]//2.6
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]//2.7
        public string AdditionalValue14 { get; set; }
        /// <summary>
        /// Classification order 41, with the same version coverage as the other extra values.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue15", 41)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]//2.3
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]//2.3.1
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]//2.4
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]//2.5
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]//2.5.1
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]//2.6
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]//2.7
        public string AdditionalValue15 { get; set; }
        /// <summary>
        /// Classification order 42. It is not part of the ER7 text.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue16", 42)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]//2.3
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]//2.3.1
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]//2.4
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]//2.5
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]//2.5.1
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]//2.6
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]//2.7
        public string AdditionalValue16 { get; set; }
        /// <summary>
        /// Classification order 43, with the same attributes as AdditionalValue1.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue17", 43)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]//2.3
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]//2.3.1
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]//2.4
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]//2.5
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]//2.5.1
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]//2.6
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]//2.7
        public string AdditionalValue17 { get; set; }
        /// <summary>
        /// Classification order 44, following the same pattern.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue18", 44)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]//2.3
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]//2.3.1
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]//2.4
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]//2.5
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]//2.5.1
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]//2.6
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]//2.7
        public string AdditionalValue18 { get; set; }
        /// <summary>
        /// Classification order 45, with position 1 and versions v23 to v27.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue19", 45)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]//2.3
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]//2.3.1
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]//2.4
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]//2.5
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]//2.5.1
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]//2.6
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]//2.7
        public string AdditionalValue19 { get; set; }
        /// <summary>
        /// The last extra value, with classification order 46, which is 26 plus 20. Adding another
        /// would continue at order 47.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 46)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]//2.3
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]//2.3.1
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]//2.4
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]//2.5
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]//2.5.1
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]//2.6
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]//2.7
        public string AdditionalValue20 { get; set; }
        #endregion

        /// <summary>
        /// Splits the whole segment, including its leading name, so piece index n is field n and
        /// piece 0 is never read. Every property for fields 1 to 26 is reassigned on each call, so
        /// values from an earlier call do not survive. Error conditions only set parserErrors; they
        /// do not stop the assignments below.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Split keeps empty pieces, so positions stay aligned when fields are blank. With '|'
            // as the separator, "TXA|1||CN" gives ["TXA","1","","CN"], so field 2 is empty and
            // field 3 is "CN".
            string[] splat = segmentTextData.Split(options.FieldSep);
            // The checks form one if/else-if chain, so at most one message is recorded per call.
            if (splat == null || splat.Length == 0)
            {
                // parserErrors is replaced with a new one-element array rather than appended to.
                // Parsing continues with the assignments below.
                parserErrors = new string[] { "TXA segment data missing." };
            }
            else if (splat.Length > 27)
            {
                // Any split with more than 27 pieces records this error. Parsing does not stop,
                // and only pieces 1 to 26 are read below.
                parserErrors = new string[] { "Data is being LOST: TXA has too much data." };
            }
            // Each call gets the full piece array, a position and a "TXA.n" label. The scalar
            // helper returns a value that is cast to the property type, and on every line here the
            // typeof argument and the cast name the same type.
            this.SetIDTXA = (string)ParseTextAtPositionIntoData(splat, 1, options, typeof(string), "TXA.1");
            // The CWE type is used for every message version, matching the property type rather
            // than the per-version type names.
            this.DocumentType = (CWE)ParseTextAtPositionIntoData(splat, 2, options, typeof(CWE), "TXA.2");
            // A plain string read with typeof(string), like fields 1, 16 and 18 to 21.
            this.DocumentContentPresentation = (string)ParseTextAtPositionIntoData(splat, 3, options, typeof(string), "TXA.3");
            // Read as DTM, whether the sender's version calls the field TS or DTM.
            this.ActivityDateTime = (DTM)ParseTextAtPositionIntoData(splat, 4, options, typeof(DTM), "TXA.4");
            // The generic array helper needs no cast, because its result is assigned directly to
            // the XCN[] property.
            this.PrimaryActivityProviderCodeName = ParseTextAtPositionIntoDataArray<XCN>(splat, 5, options, "TXA.5");
            this.OriginationDateTime = (DTM)ParseTextAtPositionIntoData(splat, 6, options, typeof(DTM), "TXA.6");
            this.TranscriptionDateTime = (DTM)ParseTextAtPositionIntoData(splat, 7, options, typeof(DTM), "TXA.7");
            // A repeating field, so it goes through the array helper with DTM as its element type.
            this.EditDateTime = ParseTextAtPositionIntoDataArray<DTM>(splat, 8, options, "TXA.8");
            this.OriginatorCodeName = ParseTextAtPositionIntoDataArray<XCN>(splat, 9, options, "TXA.9");
            this.AssignedDocumentAuthenticator = ParseTextAtPositionIntoDataArray<XCN>(splat, 10, options, "TXA.10");
            this.TranscriptionistCodeName = ParseTextAtPositionIntoDataArray<XCN>(splat, 11, options, "TXA.11");
            // Uses the same call as the optional field 13. Its required flag from the attributes
            // is not consulted in this method.
            this.UniqueDocumentNumber = (EI)ParseTextAtPositionIntoData(splat, 12, options, typeof(EI), "TXA.12");
            this.ParentDocumentNumber = (EI)ParseTextAtPositionIntoData(splat, 13, options, typeof(EI), "TXA.13");
            // This is the only EI read as an array. Fields 12, 13 and 15 use the scalar helper.
            this.PlacerOrderNumber = ParseTextAtPositionIntoDataArray<EI>(splat, 14, options, "TXA.14");
            this.FillerOrderNumber = (EI)ParseTextAtPositionIntoData(splat, 15, options, typeof(EI), "TXA.15");
            this.UniqueDocumentFileName = (string)ParseTextAtPositionIntoData(splat, 16, options, typeof(string), "TXA.16");
            // A string-array read for field 17, which keeps it aligned with ConvertStringArray in
            // GetER7.
            this.DocumentCompletionStatus = ParseTextAtPositionIntoDataArray<string>(splat, 17, options, "TXA.17");
            this.DocumentConfidentialityStatus = (string)ParseTextAtPositionIntoData(splat, 18, options, typeof(string), "TXA.18");
            this.DocumentAvailabilityStatus = (string)ParseTextAtPositionIntoData(splat, 19, options, typeof(string), "TXA.19");
            this.DocumentStorageStatus = (string)ParseTextAtPositionIntoData(splat, 20, options, typeof(string), "TXA.20");
            this.DocumentChangeReason = (string)ParseTextAtPositionIntoData(splat, 21, options, typeof(string), "TXA.21");
            // PPN elements are handled through the same generic array helper as the XCN and EI
            // arrays.
            this.AuthenticationPersonTimeStampset = ParseTextAtPositionIntoDataArray<PPN>(splat, 22, options, "TXA.22");
            this.DistributedCopiesCodeandNameofRecipients = ParseTextAtPositionIntoDataArray<XCN>(splat, 23, options, "TXA.23");
            // Read at position 24 whatever the version, even though the attributes declare this
            // field only from v27.
            this.FolderAssignment = ParseTextAtPositionIntoDataArray<CWE>(splat, 24, options, "TXA.24");
            // The second string-array field, paired with ConvertStringArray on output.
            this.DocumentTitle = ParseTextAtPositionIntoDataArray<string>(splat, 25, options, "TXA.25");
            // Position 26 is the last read, which matches the 27-piece limit checked above.
            this.AgreedDueDateTime = (DTM)ParseTextAtPositionIntoData(splat, 26, options, typeof(DTM), "TXA.26");

        }

        /// <summary>
        /// Builds a list of 27 entries, the segment name and then fields 1 to 26, and joins it with
        /// the field separator. Every position is always present, so trailing empty fields still
        /// produce separators. With '|' as the separator and only SetIDTXA set to "1", the output
        /// is "TXA|1" followed by 25 '|' characters. The extra values are not included.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The order of the Add calls sets each field's position. Inserting or removing one
            // would shift every later field relative to ConsumeTextSegment.
            List<string> strs = new List<string>();
            // Putting the name first places field n at list index n, mirroring piece index n in
            // ConsumeTextSegment.
            strs.Add("TXA");
            // The value is added as stored. A null string in the list becomes an empty field when
            // joined.
            strs.Add(SetIDTXA);
            // Single composite values go through GetER7TextForSegmentPart with the same options
            // used for joining.
            strs.Add(GetER7TextForSegmentPart(DocumentType, options));
            strs.Add(DocumentContentPresentation);
            strs.Add(GetER7TextForSegmentPart(ActivityDateTime, options));
            // Repeating composites go through GetER7TextForSegmentArrayPart, which is used for
            // every array field except the two string arrays.
            strs.Add(GetER7TextForSegmentArrayPart(PrimaryActivityProviderCodeName, options));
            strs.Add(GetER7TextForSegmentPart(OriginationDateTime, options));
            strs.Add(GetER7TextForSegmentPart(TranscriptionDateTime, options));
            // DTM arrays use the same array helper as the XCN arrays.
            strs.Add(GetER7TextForSegmentArrayPart(EditDateTime, options));
            strs.Add(GetER7TextForSegmentArrayPart(OriginatorCodeName, options));
            strs.Add(GetER7TextForSegmentArrayPart(AssignedDocumentAuthenticator, options));
            strs.Add(GetER7TextForSegmentArrayPart(TranscriptionistCodeName, options));
            // The required field is written with no presence check. A null value goes to the
            // helper like any other.
            strs.Add(GetER7TextForSegmentPart(UniqueDocumentNumber, options));
            strs.Add(GetER7TextForSegmentPart(ParentDocumentNumber, options));
            strs.Add(GetER7TextForSegmentArrayPart(PlacerOrderNumber, options));
            strs.Add(GetER7TextForSegmentPart(FillerOrderNumber, options));
            // Plain strings 16 and 18 to 21 bypass the helpers and are added as stored.
            strs.Add(UniqueDocumentFileName);
            // String arrays go through ConvertStringArray, which keeps them paired with their
            // array reads in ConsumeTextSegment.
            strs.Add(ConvertStringArray(DocumentCompletionStatus, options));
            strs.Add(DocumentConfidentialityStatus);
            strs.Add(DocumentAvailabilityStatus);
            strs.Add(DocumentStorageStatus);
            strs.Add(DocumentChangeReason);
            // PPN, XCN and CWE arrays for fields 22 to 24 all use the same array helper.
            strs.Add(GetER7TextForSegmentArrayPart(AuthenticationPersonTimeStampset, options));
            strs.Add(GetER7TextForSegmentArrayPart(DistributedCopiesCodeandNameofRecipients, options));
            strs.Add(GetER7TextForSegmentArrayPart(FolderAssignment, options));
            strs.Add(ConvertStringArray(DocumentTitle, options));
            // The final entry is index 26. Output from this method therefore splits into exactly
            // 27 pieces, one fewer than the count that triggers the too-much-data message, as long
            // as no field text contains the separator.
            strs.Add(GetER7TextForSegmentPart(AgreedDueDateTime, options));

            // String.Join treats null list entries as empty strings. With '|' as the separator,
            // ["TXA","1",null,"CN"] would join to "TXA|1||CN".
            return String.Join(options.FieldSep.ToString(), strs.ToArray());
        }
    }
}
