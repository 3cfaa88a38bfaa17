/*
 * Models one RFI segment as a data-contract object. It has four typed fields that are converted to
 * and from delimited text, plus twenty numbered string properties that are described only by
 * attributes. ConsumeTextSegment splits one segment line on the configured field separator and
 * assigns pieces 1 to 4 through the base class's ParseTextAtPositionIntoData. It records a parser
 * error when the line has too many pieces. GetER7 goes the other way: it joins the segment name
 * and the same four fields with that separator. Both methods read the separator from the
 * HL7ParserOptions they are given, so text written with one options object splits back into the
 * same fields only when parsed with a matching separator.
 */
using WelriFen.DataTypes;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Every property below carries DataMember inside this DataContract class, so all twenty-four
    /// take part in data-contract serialization. Their PropertyClassification orders run from 1 to
    /// 24 without gaps, and that order is kept by adding new properties at the next number.
    /// </summary>
    [DataContract]
    public class RFI : AbstractSegment
    {
        /// <summary>
        /// Field position 1 and marked required for v26, v27, v28 and v281 with type name DTM.
        /// ConsumeTextSegment fills it from piece 1, the first piece after the segment name.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Request Date", 1)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM RequestDate { get; set; }

        /// <summary>
        /// Field position 2 and marked required for the same four versions. It is read from piece 2
        /// and written right after RequestDate, so the two date fields must keep this relative
        /// order in both methods.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Response Due Date", 2)]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM ResponseDueDate { get; set; }

        /// <summary>
        /// Optional field 3 with type name ID, and the only one of the four typed fields held as a
        /// plain string. It also carries YesnoIndicator. GetER7 writes it back exactly as stored
        /// rather than through GetER7TextForSegmentPart.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Patient Consent", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator]
        public string PatientConsent { get; set; }

        /// <summary>
        /// Optional field 4 and the last piece ConsumeTextSegment reads. A fifth field piece, index
        /// 5, after it is what makes the line count as having too much data.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Date Additional Information Was Submitted", 4)]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM DateAdditionalInformationWasSubmitted { get; set; }


        /// <summary>
        /// First of twenty numbered string properties. Each is declared for v23, v231, v24, v25,
        /// v251, v26 and v27 at position 1, not required, and with no type name. Its classification
        /// order of 5 continues right after the four typed fields.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 5)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251,1,HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26,1,HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27,1,HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }


        /// <summary>
        /// Same attribute set as AdditionalValue1. Only the name and the classification order
        /// differ, and the order rises by one for each numbered property.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue2", 6)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }


        [DataMember]
        [PropertyClassification("AdditionalValue3", 7)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }


        [DataMember]
        [PropertyClassification("AdditionalValue4", 8)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }


        [DataMember]
        [PropertyClassification("AdditionalValue5", 9)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }


        [DataMember]
        [PropertyClassification("AdditionalValue6", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }


        [DataMember]
        [PropertyClassification("AdditionalValue7", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }


        [DataMember]
        [PropertyClassification("AdditionalValue8", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }


        [DataMember]
        [PropertyClassification("AdditionalValue9", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }


        /// <summary>
        /// Order 14 is the tenth numbered property. The pattern holds that order equals the
        /// property number plus four.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue10", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }


        [DataMember]
        [PropertyClassification("AdditionalValue11", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }


        [DataMember]
        [PropertyClassification("AdditionalValue12", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }


        [DataMember]
        [PropertyClassification("AdditionalValue13", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }


        [DataMember]
        [PropertyClassification("AdditionalValue14", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }


        [DataMember]
        [PropertyClassification("AdditionalValue15", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }


        [DataMember]
        [PropertyClassification("AdditionalValue16", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }


        [DataMember]
        [PropertyClassification("AdditionalValue17", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }


        [DataMember]
        [PropertyClassification("AdditionalValue18", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }


        [DataMember]
        [PropertyClassification("AdditionalValue19", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }


        /// <summary>
        /// Last numbered property, with order 24. Adding another one means using order 25 so the
        /// classification sequence stays unbroken.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }



        /// <summary>
        /// Fills the four typed properties from one segment line that still starts with its segment
        /// name, since fields are taken from index 1 onward. For example, with '|' as the
        /// separator, "RFI|a|b|Y|c" splits into five pieces: "a" goes to RequestDate, "b" to
        /// ResponseDueDate, "Y" to PatientConsent and "c" to DateAdditionalInformationWasSubmitted.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Only the field separator splits the line here. Any other delimiters inside a field
            // stay within its piece and are passed on to ParseTextAtPositionIntoData unchanged.
            string[] pieces = segmentTextData.Split(new char[] { options.FieldSep });
            if(pieces == null || pieces.Length == 0)
            {
                // parserErrors is replaced rather than appended, and the else-if means at most one
                // of these two messages is set per call. When neither branch runs, this method
                // leaves parserErrors as it was.
                parserErrors = new string[] { "RFI segment data missing." };
            }
            else if(pieces.Length > 5)
            {
                // Parsing carries on after this message, so pieces 1 to 4 are still assigned and
                // everything from piece 5 onward is dropped. For example, "RFI|a|b|Y|c|z" splits
                // into six pieces and sets this message, and "z" is stored nowhere.
                parserErrors = new string[] { "Data is being LOST: RFI has too much data." };
            }
            // Each call passes the piece index, the type to build and an "RFI.n" label that
            // matches that index. The returned object is cast to the property's type, so the type
            // argument and the cast must be changed together or the cast will throw.
            RequestDate = (DTM)ParseTextAtPositionIntoData(pieces, 1, options, typeof(DTM), "RFI.1");
            ResponseDueDate = (DTM)ParseTextAtPositionIntoData(pieces, 2, options, typeof(DTM), "RFI.2");
            // PatientConsent is requested as typeof(string) and cast to string, which matches the
            // property's declared type even though its attribute names ID.
            PatientConsent = (string)ParseTextAtPositionIntoData(pieces, 3, options, typeof(string), "RFI.3");
            // Index 4 is the highest one read. That is why more than five pieces, counting the
            // segment name at index 0, is the threshold for the data-loss message above.
            DateAdditionalInformationWasSubmitted = (DTM)ParseTextAtPositionIntoData(pieces, 4, options, typeof(DTM), "RFI.4");
        }

        /// <summary>
        /// Builds the text form of the segment from the four typed properties in field order, using
        /// the options' field separator to join them.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The list is filled in field order, so each list index equals the piece index
            // ConsumeTextSegment reads the same value from.
            List<string> pieces = new List<string>();
            // The segment name goes first as piece 0, which is the piece ConsumeTextSegment skips
            // when it assigns fields.
            pieces.Add("RFI");
            // Date fields are turned into text by the base class's GetER7TextForSegmentPart with
            // the same options object, so separator settings stay consistent with the join below.
            pieces.Add(GetER7TextForSegmentPart(RequestDate, options));
            pieces.Add(GetER7TextForSegmentPart(ResponseDueDate, options));
            // Added as the raw string. String.Join writes a null element as an empty string, so an
            // unset consent still keeps its slot and fields after it stay at their positions.
            pieces.Add(PatientConsent);
            pieces.Add(GetER7TextForSegmentPart(DateAdditionalInformationWasSubmitted, options));
            // Five pieces always produce exactly four separators, even when trailing fields are
            // empty. Parsing the result again with ConsumeTextSegment therefore gives five pieces
            // and no data-loss message, unless some field's text itself contains the separator
            // character.
            return String.Join(options.FieldSep.ToString(), pieces.ToArray());
        }
    }
}
