/*
 * Converts an HL7 BLC segment between its delimited ER7 text and a typed object.
 * ConsumeTextSegment splits the raw text on the configured field separator and passes positions 1
 * and 2 to the inherited ParseTextAtPositionIntoData, which builds the CWE blood product code and
 * the CQ amount. GetER7 reverses this by putting the segment name first and joining the encoded
 * parts with the same separator. The HL7Field attributes give code outside this class, for each
 * HL7 version, a field position, repetition flag, requirement flag and type name. The class also
 * declares twenty string properties, AdditionalValue1 to AdditionalValue20, but the two methods
 * here read and write only the first two fields, and parse problems are stored in the inherited
 * parserErrors array rather than thrown.
 */
#define V24
#define V25
#define V251
#define V26
#define V27
#define V28
#define V281

using System;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using FenveLix;

namespace FenveLix
{
    /// <summary>
    /// The blood component segment is used to transmit blood component information, as defined by the
    /// FDA. This segment either transmits blood component information to the General Laboratory
    /// System after a component has been assigned to a unit or orders blood component administration to
    /// be given to the patient.
    /// </summary>
    [DataContract]
    public class BLC : AbstractSegment
    {
        /// <summary>
        /// HL7 Element BLC.1
        /// </summary>
        [DataMember][PropertyClassification("1 Blood Product Code", 1)]
        
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "CE_0426")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "CWE")]
        [BloodProductCode]
        public CWE BloodProductCode
        { get; set; }
        
        /// <summary>
        /// HL7 Element BLC.2
        /// </summary>
        [DataMember][PropertyClassificationAttribute("2 Blood Amount", 2)]
        
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "CQ")]
        public CQ BloodAmount
        { get; set; }
        
        /// <summary>
        /// HL7 Element BLC.3
        /// </summary>
        [DataMember][PropertyClassificationAttribute("AdditionalValue1", 3)]
        
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1
        { get; set; }
        
        /// <summary>
        /// HL7 Element BLC.4
        /// </summary>
        [DataMember][PropertyClassificationAttribute("AdditionalValue2", 4)]
        
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2
        { get; set; }
        
        /// <summary>
        /// HL7 Element BLC.5
        /// </summary>
        [DataMember][PropertyClassificationAttribute("AdditionalValue3", 5)]
        
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3
        { get; set; }
        
        /// <summary>
        /// HL7 Element BLC.6
        /// </summary>
        [DataMember][PropertyClassificationAttribute("AdditionalValue4", 6)]
        
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4
        { get; set; }
        
        /// <summary>
        /// HL7 Element BLC.7
        /// </summary>
        [DataMember][PropertyClassificationAttribute("AdditionalValue5", 7)]
        
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5
        { get; set; }
        
        /// <summary>
        /// HL7 Element BLC.8
        /// </summary>
        [DataMember][PropertyClassificationAttribute("AdditionalValue6", 8)]
        
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6
        { get; set; }
        
        /// <summary>
        /// HL7 Element BLC.9
        /// </summary>
        [DataMember][PropertyClassificationAttribute("AdditionalValue7", 9)]
        
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7
        { get; set; }
        
        /// <summary>
        /// HL7 Element BLC.10
        /// </summary>
        [DataMember][PropertyClassificationAttribute("AdditionalValue8", 10)]
        
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8
        { get; set; }
        
        /// <summary>
        /// HL7 Element BLC.11
        /// </summary>
        [DataMember][PropertyClassificationAttribute("AdditionalValue9", 11)]
        
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9
        { get; set; }
        
        /// <summary>
        /// HL7 Element BLC.12
        /// </summary>
        [DataMember][PropertyClassificationAttribute("AdditionalValue10", 12)]
        
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10
        { get; set; }
        
        /// <summary>
        /// HL7 Element BLC.13
        /// </summary>
        [DataMember][PropertyClassificationAttribute("AdditionalValue11", 13)]
        
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11
        { get; set; }
        
        /// <summary>
        /// HL7 Element BLC.14
        /// </summary>
        [DataMember][PropertyClassificationAttribute("AdditionalValue12", 14)]
        
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12
        { get; set; }
        
        /// <summary>
        /// HL7 Element BLC.15
        /// </summary>
        [DataMember][PropertyClassificationAttribute("AdditionalValue13", 15)]
        
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13
        { get; set; }
        
        /// <summary>
        /// HL7 Element BLC.16
        /// </summary>
        [DataMember][PropertyClassificationAttribute("AdditionalValue14", 16)]
        
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14
        { get; set; }
        
        /// <summary>
        /// HL7 Element BLC.17
        /// </summary>
        [DataMember][PropertyClassificationAttribute("AdditionalValue15", 17)]
        
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15
        { get; set; }
        
        /// <summary>
        /// HL7 Element BLC.18
        /// </summary>
        [DataMember][PropertyClassificationAttribute("AdditionalValue16", 18)]
        
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16
        { get; set; }
        
        /// <summary>
        /// HL7 Element BLC.19
        /// </summary>
        [DataMember][PropertyClassificationAttribute("AdditionalValue17", 19)]
        
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17
        { get; set; }
        
        /// <summary>
        /// HL7 Element BLC.20
        /// </summary>
        [DataMember][PropertyClassificationAttribute("AdditionalValue18", 20)]
        
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18
        { get; set; }
        
        /// <summary>
        /// HL7 Element BLC.21
        /// </summary>
        [DataMember][PropertyClassificationAttribute("AdditionalValue19", 21)]
        
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19
        { get; set; }
        
        /// <summary>
        /// HL7 Element BLC.22
        /// </summary>
        [DataMember][PropertyClassificationAttribute("AdditionalValue20", 22)]
        
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20
        { get; set; }
        
        /// <summary>
        /// Consumes 1 or more pipe (|) delimited data fields into the class
        /// </summary>
        /// <param name="segmentTextData">Contents of a segment</param>
        /// <param name="options">Parsing options</param>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // When the text starts with the segment name, as GetER7 writes it, element 0 holds
            // "BLC" and the data fields start at index 1, so the indexes match the numbers in
            // BLC.1 and BLC.2. For example, with FieldSep '|', the text "BLC|A^B|C^D" splits into
            // three entries: "BLC", "A^B" and "C^D". Index 1 goes to BloodProductCode and index 2
            // goes to BloodAmount.
            string[] segmentData = segmentTextData.Split(options.FieldSep);
            // This check runs before any field is read. A message set here does not end the
            // method: execution still reaches the two parse calls below. Those calls therefore
            // receive whatever array the split produced.
            if(segmentData == null || segmentData.Length == 0)
            {
                // Assigning a new one-element array drops any messages the instance held before.
                // When neither branch runs, parserErrors keeps its earlier value, so a clean parse
                // does not clear errors left by a previous call on the same object.
                this.parserErrors = new string[]{"BLC segment data missing."};
            }
            else if(segmentData.Length > 3)
            {
                // Any split longer than three parts lands here. The whole error array is replaced
                // rather than added to, so only this single message is kept. The two branches are
                // exclusive, so at most one message is ever set by this method.
                this.parserErrors = new string[]{"Data is being LOST: BLC has too much data."};
            }
            // Both fields are parsed whether or not an error was recorded above. For example,
            // "BLC|A|B|C" sets the too-much-data message, still fills BloodProductCode from "A"
            // and BloodAmount from "B", and does not store "C" in any property. The typeof
            // argument tells the helper which type to build, and the cast in front converts the
            // result back to that type, so the two must be kept in step.
            this.BloodProductCode = (CWE)ParseTextAtPositionIntoData(segmentData, 1, options, typeof(CWE), "BLC.1");
            // Index 2 is the last position read. A three-part split is therefore the largest input
            // that is fully consumed without a message being recorded.
            this.BloodAmount = (CQ)ParseTextAtPositionIntoData(segmentData, 2, options, typeof(CQ), "BLC.2");
        }

        /// <summary>
        /// Combines all the fields for this segment into a string
        /// </summary>
        /// <param name="options">Parsing Options</param>
        /// <returns>single string containing the ER7-encoded segment contents</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // The order in which entries are added is the order in which they appear in the
            // output: the segment name first, then each field in its HL7 position order.
            System.Collections.Generic.List<string> segmentDataFields = new System.Collections.Generic.List<string>();
            // The literal name occupies element 0. This is why ConsumeTextSegment starts reading
            // data at index 1 when given text produced by this method.
            segmentDataFields.Add("BLC");
            // Each property is passed as its AbstractDataType base type, so a single helper
            // encodes both the CWE field and the CQ field.
            segmentDataFields.Add(GetER7TextForSegmentPart((AbstractDataType)this.BloodProductCode, options));
            // Only the two typed fields are written after the name. AdditionalValue1 through
            // AdditionalValue20 do not appear in the returned text, even when they are set.
            segmentDataFields.Add(GetER7TextForSegmentPart((AbstractDataType)this.BloodAmount, options));
            // The list always has three entries, so the join always produces exactly two
            // separators. For example, with FieldSep '|', the result is "BLC|A|B". Splitting that
            // string yields the three-part shape that ConsumeTextSegment reads without recording
            // an error, as long as the encoded field texts contain no bare field separator.
            return string.Join(options.FieldSep.ToString(), segmentDataFields.ToArray());
        }
    }
}
