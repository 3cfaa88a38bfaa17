/*
 * Converts one RQ1 segment between its text form, with fields divided by a configurable separator,
 * and a typed object whose seven standard fields are exposed as properties. Each property carries
 * attributes that give, for each protocol version, its HL7 field position, repeat and required
 * flags, and usually a data type, plus a DataMember mark for contract serialization.
 * ConsumeTextSegment splits one segment line on options.FieldSep and fills the seven properties
 * from positions 1 to 7. GetER7 rebuilds the line from the same seven properties in the same
 * order. Neither method reads or writes the twenty AdditionalValue properties.
 */
using System;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using System.Collections.Generic;

namespace FenveLix {

    /// <summary>
    /// DataContract opts the class into contract serialization, so only members marked DataMember
    /// are written by DataContractSerializer. Every property here has that mark, including the
    /// twenty AdditionalValue slots that the text methods skip.
    /// </summary>
    [DataContract]
    public class RQ1 : AbstractSegment {

        /// <summary>
        /// Field 1 is typed ST in every listed version from v23 to v281, so it is held as a plain
        /// string. ConsumeTextSegment reads it from split position 1 and GetER7 writes it straight
        /// back without conversion.
        /// </summary>
        [ DataMember ]
        [ PropertyClassification( "1 Anticipated Price", 1 ) ]
        [ HL7Field( HL7Version.v23, 1, HL7Repeat.False , HL7Required.False , "ST" ) ]
        [ HL7Field( HL7Version.v231, 1, HL7Repeat.False , HL7Required.False , "ST" ) ]
        [ HL7Field( HL7Version.v24, 1, HL7Repeat.False , HL7Required.False , "ST" ) ]
        [ HL7Field( HL7Version.v25, 1, HL7Repeat.False , HL7Required.False , "ST" ) ]
        [ HL7Field( HL7Version.v251, 1, HL7Repeat.False , HL7Required.False , "ST" ) ]
        [ HL7Field( HL7Version.v26, 1, HL7Repeat.False , HL7Required.False , "ST" ) ]
        [ HL7Field( HL7Version.v27, 1, HL7Repeat.False , HL7Required.False , "ST" ) ]
        [ HL7Field( HL7Version.v28, 1, HL7Repeat.False , HL7Required.False , "ST" ) ]
        [ HL7Field( HL7Version.v281, 1, HL7Repeat.False , HL7Required.False , "ST" ) ]
        public string AnticipatedPrice { get; set; }

        /// <summary>
        /// Field 2 is declared CE up to v251, with CE_0385 under v24, and CWE from v26 on, yet the
        /// property is CWE for every version. Parsing always asks for typeof(CWE). GetER7 routes it
        /// through GetER7TextForSegmentPart with the options rather than adding it directly, so its
        /// components are rendered as text.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "2 Manufactured ID", 2 ) ]
        [ HL7Field( HL7Version.v23, 2, HL7Repeat.False , HL7Required.False , "CE" ) ]
        [ HL7Field( HL7Version.v231, 2, HL7Repeat.False , HL7Required.False , "CE" ) ]
        [ HL7Field( HL7Version.v24, 2, HL7Repeat.False , HL7Required.False , "CE_0385" ) ]
        [ HL7Field( HL7Version.v25, 2, HL7Repeat.False , HL7Required.False , "CE" ) ]
        [ HL7Field( HL7Version.v251, 2, HL7Repeat.False , HL7Required.False , "CE" ) ]
        [ HL7Field( HL7Version.v26, 2, HL7Repeat.False , HL7Required.False , "CWE" ) ]
        [ HL7Field( HL7Version.v27, 2, HL7Repeat.False , HL7Required.False , "CWE" ) ]
        [ HL7Field( HL7Version.v28, 2, HL7Repeat.False , HL7Required.False , "CWE" ) ]
        [ HL7Field( HL7Version.v281, 2, HL7Repeat.False , HL7Required.False , "CWE" ) ]
        [ ManufacturerIdentifier ]
        public CWE ManufacturedID { get; set; }

        /// <summary>
        /// Field 3 is an ST string in every version. It is stored as the parser returns it; a null
        /// value becomes an empty field on output because String.Join writes null elements as empty
        /// strings.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "3 Manufacturer's Catalog", 3 ) ]
        [ HL7Field( HL7Version.v23, 3, HL7Repeat.False , HL7Required.False , "ST" ) ]
        [ HL7Field( HL7Version.v231, 3, HL7Repeat.False , HL7Required.False , "ST" ) ]
        [ HL7Field( HL7Version.v24, 3, HL7Repeat.False , HL7Required.False , "ST" ) ]
        [ HL7Field( HL7Version.v25, 3, HL7Repeat.False , HL7Required.False , "ST" ) ]
        [ HL7Field( HL7Version.v251, 3, HL7Repeat.False , HL7Required.False , "ST" ) ]
        [ HL7Field( HL7Version.v26, 3, HL7Repeat.False , HL7Required.False , "ST" ) ]
        [ HL7Field( HL7Version.v27, 3, HL7Repeat.False , HL7Required.False , "ST" ) ]
        [ HL7Field( HL7Version.v28, 3, HL7Repeat.False , HL7Required.False , "ST" ) ]
        [ HL7Field( HL7Version.v281, 3, HL7Repeat.False , HL7Required.False , "ST" ) ]
        public string ManufacturersCatalog { get; set; }

        /// <summary>
        /// Field 4 is handled exactly like field 2 in both methods and switches from CE to CWE at
        /// v26 in the same way. It differs only in listing plain CE under v24 and in carrying
        /// notableforCE instead of ManufacturerIdentifier.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "4 Vendor ID", 4 ) ]
        [ HL7Field( HL7Version.v23, 4, HL7Repeat.False , HL7Required.False , "CE" ) ]
        [ HL7Field( HL7Version.v231, 4, HL7Repeat.False , HL7Required.False , "CE" ) ]
        [ HL7Field( HL7Version.v24, 4, HL7Repeat.False , HL7Required.False , "CE" ) ]
        [ HL7Field( HL7Version.v25, 4, HL7Repeat.False , HL7Required.False , "CE" ) ]
        [ HL7Field( HL7Version.v251, 4, HL7Repeat.False , HL7Required.False , "CE" ) ]
        [ HL7Field( HL7Version.v26, 4, HL7Repeat.False , HL7Required.False , "CWE" ) ]
        [ HL7Field( HL7Version.v27, 4, HL7Repeat.False , HL7Required.False , "CWE" ) ]
        [ HL7Field( HL7Version.v28, 4, HL7Repeat.False , HL7Required.False , "CWE" ) ]
        [ HL7Field( HL7Version.v281, 4, HL7Repeat.False , HL7Required.False , "CWE" ) ]
        [ notableforCE ]
        public CWE VendorID { get; set; }

        /// <summary>
        /// Field 5 is an ST string in every version. It follows the same path as field 3: it is
        /// parsed at position 5 and emitted unchanged as the sixth list entry in GetER7.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "5 Vendor Catalog", 5 ) ]
        [ HL7Field( HL7Version.v23, 5, HL7Repeat.False , HL7Required.False , "ST" ) ]
        [ HL7Field( HL7Version.v231, 5, HL7Repeat.False , HL7Required.False , "ST" ) ]
        [ HL7Field( HL7Version.v24, 5, HL7Repeat.False , HL7Required.False , "ST" ) ]
        [ HL7Field( HL7Version.v25, 5, HL7Repeat.False , HL7Required.False , "ST" ) ]
        [ HL7Field( HL7Version.v251, 5, HL7Repeat.False , HL7Required.False , "ST" ) ]
        [ HL7Field( HL7Version.v26, 5, HL7Repeat.False , HL7Required.False , "ST" ) ]
        [ HL7Field( HL7Version.v27, 5, HL7Repeat.False , HL7Required.False , "ST" ) ]
        [ HL7Field( HL7Version.v28, 5, HL7Repeat.False , HL7Required.False , "ST" ) ]
        [ HL7Field( HL7Version.v281, 5, HL7Repeat.False , HL7Required.False , "ST" ) ]
        public string VendorCatalog { get; set; }

        /// <summary>
        /// Field 6 is typed ID and marked YesnoIndicator, but the property is a string and is
        /// parsed with typeof(string). Nothing in this class limits it to a yes/no code; whatever
        /// text is stored is written back as is.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "6 Taxable", 6 ) ]
        [ HL7Field( HL7Version.v23, 6, HL7Repeat.False , HL7Required.False , "ID" ) ]
        [ HL7Field( HL7Version.v231, 6, HL7Repeat.False , HL7Required.False , "ID" ) ]
        [ HL7Field( HL7Version.v24, 6, HL7Repeat.False , HL7Required.False , "ID" ) ]
        [ HL7Field( HL7Version.v25, 6, HL7Repeat.False , HL7Required.False , "ID" ) ]
        [ HL7Field( HL7Version.v251, 6, HL7Repeat.False , HL7Required.False , "ID" ) ]
        [ HL7Field( HL7Version.v26, 6, HL7Repeat.False , HL7Required.False , "ID" ) ]
        [ HL7Field( HL7Version.v27, 6, HL7Repeat.False , HL7Required.False , "ID" ) ]
        [ HL7Field( HL7Version.v28, 6, HL7Repeat.False , HL7Required.False , "ID" ) ]
        [ HL7Field( HL7Version.v281, 6, HL7Repeat.False , HL7Required.False , "ID" ) ]
        [ YesnoIndicator ]
        public string Taxable { get; set; }

        /// <summary>
        /// Field 7 is the last standard field. Its position explains the length limit in
        /// ConsumeTextSegment: the segment name at index 0 plus fields 1 to 7 make eight split
        /// pieces at most.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "7 Substitute Allowed", 7 ) ]
        [ HL7Field( HL7Version.v23, 7, HL7Repeat.False , HL7Required.False , "ID" ) ]
        [ HL7Field( HL7Version.v231, 7, HL7Repeat.False , HL7Required.False , "ID" ) ]
        [ HL7Field( HL7Version.v24, 7, HL7Repeat.False , HL7Required.False , "ID" ) ]
        [ HL7Field( HL7Version.v25, 7, HL7Repeat.False , HL7Required.False , "ID" ) ]
        [ HL7Field( HL7Version.v251, 7, HL7Repeat.False , HL7Required.False , "ID" ) ]
        [ HL7Field( HL7Version.v26, 7, HL7Repeat.False , HL7Required.False , "ID" ) ]
        [ HL7Field( HL7Version.v27, 7, HL7Repeat.False , HL7Required.False , "ID" ) ]
        [ HL7Field( HL7Version.v28, 7, HL7Repeat.False , HL7Required.False , "ID" ) ]
        [ HL7Field( HL7Version.v281, 7, HL7Repeat.False , HL7Required.False , "ID" ) ]
        [ YesnoIndicator ]
        public string SubstituteAllowed { get; set; }
        /// <summary>
        /// This is the first of twenty extra string slots, numbered 8 to 27 in
        /// PropertyClassification so that they come after the seven standard fields. Their HL7Field
        /// attributes give no data type and list versions v23 through v27 only. ConsumeTextSegment
        /// never assigns them and GetER7 never emits them, so they hold only what callers or
        /// deserialization put there, and they are dropped when the segment is turned into text.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "AdditionalValue1", 8 )]
        [ HL7Field (HL7Version.v23, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v231, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v24, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v25, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v251, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v26, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v27, 1 , HL7Repeat.False , HL7Required.False  )]
        public string AdditionalValue1 { get; set; }

        /// <summary>
        /// This slot has the same attributes as AdditionalValue1; only the name and classification
        /// number 9 differ.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "AdditionalValue2", 9 )]
        [ HL7Field (HL7Version.v23, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v231, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v24, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v25, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v251, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v26, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v27, 1 , HL7Repeat.False , HL7Required.False  )]
        public string AdditionalValue2 { get; set; }

        [ DataMember ]
        [ PropertyClassificationAttribute( "AdditionalValue3", 10 )]
        [ HL7Field (HL7Version.v23, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v231, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v24, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v25, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v251, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v26, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v27, 1 , HL7Repeat.False , HL7Required.False  )]
        public string AdditionalValue3 { get; set; }

        [ DataMember ]
        [ PropertyClassificationAttribute( "AdditionalValue4", 11 )]
        [ HL7Field (HL7Version.v23, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v231, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v24, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v25, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v251, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v26, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v27, 1 , HL7Repeat.False , HL7Required.False  )]
        public string AdditionalValue4 { get; set; }

        [ DataMember ]
        [ PropertyClassificationAttribute( "AdditionalValue5", 12 )]
        [ HL7Field (HL7Version.v23, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v231, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v24, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v25, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v251, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v26, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v27, 1 , HL7Repeat.False , HL7Required.False  )]
        public string AdditionalValue5 { get; set; }

        [ DataMember ]
        [ PropertyClassificationAttribute( "AdditionalValue6", 13 )]
        [ HL7Field (HL7Version.v23, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v231, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v24, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v25, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v251, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v26, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v27, 1 , HL7Repeat.False , HL7Required.False  )]
        public string AdditionalValue6 { get; set; }

        [ DataMember ]
        [ PropertyClassificationAttribute( "AdditionalValue7", 14 )]
        [ HL7Field (HL7Version.v23, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v231, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v24, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v25, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v251, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v26, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v27, 1 , HL7Repeat.False , HL7Required.False  )]
        public string AdditionalValue7 { get; set; }

        [ DataMember ]
        [ PropertyClassificationAttribute( "AdditionalValue8", 15 )]
        [ HL7Field (HL7Version.v23, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v231, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v24, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v25, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v251, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v26, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v27, 1 , HL7Repeat.False , HL7Required.False  )]
        public string AdditionalValue8 { get; set; }

        [ DataMember ]
        [ PropertyClassificationAttribute( "AdditionalValue9", 16 )]
        [ HL7Field (HL7Version.v23, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v231, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v24, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v25, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v251, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v26, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v27, 1 , HL7Repeat.False , HL7Required.False  )]
        public string AdditionalValue9 { get; set; }

        /// <summary>
        /// Slot ten, number 17, follows the pattern of every other slot and is likewise absent from
        /// the text round trip.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "AdditionalValue10", 17 )]
        [ HL7Field (HL7Version.v23, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v231, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v24, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v25, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v251, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v26, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v27, 1 , HL7Repeat.False , HL7Required.False  )]
        public string AdditionalValue10 { get; set; }

        [ DataMember ]
        [ PropertyClassificationAttribute( "AdditionalValue11", 18 )]
        [ HL7Field (HL7Version.v23, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v231, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v24, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v25, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v251, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v26, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v27, 1 , HL7Repeat.False , HL7Required.False  )]
        public string AdditionalValue11 { get; set; }

        [ DataMember ]
        [ PropertyClassificationAttribute( "AdditionalValue12", 19 )]
        [ HL7Field (HL7Version.v23, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v231, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v24, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v25, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v251, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v26, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v27, 1 , HL7Repeat.False , HL7Required.False  )]
        public string AdditionalValue12 { get; set; }

        [ DataMember ]
        [ PropertyClassificationAttribute( "AdditionalValue13", 20 )]
        [ HL7Field (HL7Version.v23, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v231, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v24, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v25, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v251, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v26, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v27, 1 , HL7Repeat.False , HL7Required.False  )]
        public string AdditionalValue13 { get; set; }

        [ DataMember ]
        [ PropertyClassificationAttribute( "AdditionalValue14", 21 )]
        [ HL7Field (HL7Version.v23, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v231, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v24, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v25, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v251, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v26, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v27, 1 , HL7Repeat.False , HL7Required.False  )]
        public string AdditionalValue14 { get; set; }

        [ DataMember ]
        [ PropertyClassificationAttribute( "AdditionalValue15", 22 )]
        [ HL7Field (HL7Version.v23, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v231, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v24, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v25, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v251, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v26, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v27, 1 , HL7Repeat.False , HL7Required.False  )]
        public string AdditionalValue15 { get; set; }

        [ DataMember ]
        [ PropertyClassificationAttribute( "AdditionalValue16", 23 )]
        [ HL7Field (HL7Version.v23, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v231, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v24, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v25, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v251, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v26, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v27, 1 , HL7Repeat.False , HL7Required.False  )]
        public string AdditionalValue16 { get; set; }

        [ DataMember ]
        [ PropertyClassificationAttribute( "AdditionalValue17", 24 )]
        [ HL7Field (HL7Version.v23, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v231, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v24, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v25, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v251, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v26, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v27, 1 , HL7Repeat.False , HL7Required.False  )]
        public string AdditionalValue17 { get; set; }

        [ DataMember ]
        [ PropertyClassificationAttribute( "AdditionalValue18", 25 )]
        [ HL7Field (HL7Version.v23, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v231, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v24, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v25, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v251, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v26, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v27, 1 , HL7Repeat.False , HL7Required.False  )]
        public string AdditionalValue18 { get; set; }

        [ DataMember ]
        [ PropertyClassificationAttribute( "AdditionalValue19", 26 )]
        [ HL7Field (HL7Version.v23, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v231, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v24, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v25, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v251, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v26, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v27, 1 , HL7Repeat.False , HL7Required.False  )]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// This is the last extra slot. Across AdditionalValue1 to AdditionalValue20 the
        /// classification numbers run from 8 to 27 without gaps.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "AdditionalValue20", 27 )]
        [ HL7Field (HL7Version.v23, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v231, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v24, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v25, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v251, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v26, 1 , HL7Repeat.False , HL7Required.False  )]
        [ HL7Field (HL7Version.v27, 1 , HL7Repeat.False , HL7Required.False  )]
        public string AdditionalValue20 { get; set; }
        /// <summary>
        /// Fills the seven standard properties from one segment line, where index 0 of the split
        /// holds the segment name and indices 1 to 7 hold the fields. A size problem is recorded in
        /// parserErrors but does not stop parsing. A caller must inspect parserErrors to learn that
        /// the input was short or that data was dropped, since the properties are assigned either
        /// way.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options) {
            // Split keeps empty pieces, so adjacent separators still count as positions. With
            // FieldSep '|', the text 'RQ1|5.00||CAT' yields four pieces: field 2 reads as empty
            // and CAT stays at position 3 rather than shifting into field 2.
            string[] splitData = segmentTextData.Split(options.FieldSep);

            // When no pieces are found, parserErrors is replaced by a one-element array rather
            // than appended to, so any earlier message is discarded.
            if (splitData == null || splitData.Length == 0) {
                parserErrors = new string[] { "RQ1 segment data missing." };
            } else if (splitData.Length > 8) {
                parserErrors = new string[] { "Data is being LOST: RQ1 has too much data." };
            }

            // Each call passes the split array, the field position, the target type and a label of
            // the form 'RQ1.n'. The result is cast to the property type: a null result passes the
            // cast and leaves the property null, while an object of another type would throw
            // InvalidCastException. Positions here must stay in step with the order GetER7 writes,
            // or a value read from text would be written back into a different field.
            AnticipatedPrice = (string)ParseTextAtPositionIntoData(splitData, 1, options, typeof(string), "RQ1.1");
            // Field 2 is requested as CWE regardless of version, matching the property type even
            // where the HL7Field attribute names CE.
            ManufacturedID = (CWE)ParseTextAtPositionIntoData(splitData, 2, options, typeof(CWE), "RQ1.2");
            ManufacturersCatalog = (string)ParseTextAtPositionIntoData(splitData, 3, options, typeof(string), "RQ1.3");
            // Field 4 mirrors field 2: it is requested as CWE and labelled 'RQ1.4' for parser
            // messages.
            VendorID = (CWE)ParseTextAtPositionIntoData(splitData, 4, options, typeof(CWE), "RQ1.4");
            VendorCatalog = (string)ParseTextAtPositionIntoData(splitData, 5, options, typeof(string), "RQ1.5");
            // Taxable is parsed as plain text; this method does no yes/no check.
            Taxable = (string)ParseTextAtPositionIntoData(splitData, 6, options, typeof(string), "RQ1.6");
            // Position 7 is the last one read; anything past it in splitData is ignored, which is
            // the loss the length check above reports.
            SubstituteAllowed = (string)ParseTextAtPositionIntoData(splitData, 7, options, typeof(string), "RQ1.7");
            
        }

        /// <summary>
        /// Rebuilds the segment text as the inverse of ConsumeTextSegment: the segment name first,
        /// then fields 1 to 7. Trailing empty fields are not trimmed. An object with every property
        /// null therefore yields the name followed by seven separators, such as 'RQ1|||||||' with
        /// '|'. That splits back into exactly eight pieces and passes the length check when read
        /// again.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            // The list always collects exactly eight entries, so the join places seven separators
            // between them.
            List<string> data = new List<string>();

            // The segment name takes index 0 so that field n lands at index n, the same position
            // ConsumeTextSegment reads it from.
            data.Add("RQ1");
            // String fields are added without escaping. Callers must keep FieldSep out of these
            // values, because a separator inside one would be read back as an extra field and
            // could trigger the data-lost message.
            data.Add(AnticipatedPrice);
            // Composite fields are turned into text by GetER7TextForSegmentPart using the same
            // options, rather than being added as objects.
            data.Add(GetER7TextForSegmentPart(ManufacturedID, options));
            data.Add(ManufacturersCatalog);
            data.Add(GetER7TextForSegmentPart(VendorID, options));
            data.Add(VendorCatalog);
            // Fields 6 and 7 are written exactly as stored, with no mapping to or from a yes/no
            // code.
            data.Add(Taxable);
            data.Add(SubstituteAllowed);

            // FieldSep is converted with ToString to serve as the join separator. Join treats null
            // entries as empty strings, so the null properties above need no check before this
            // call.
            return String.Join(options.FieldSep.ToString(), data.ToArray());
        }
    }
}
