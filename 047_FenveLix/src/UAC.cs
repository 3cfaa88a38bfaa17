/*
 * Represents a UAC segment as two typed fields, a credential type code (CWE) at HL7 position 1 and
 * a credential (ED) at position 2, plus twenty free string slots, all marked for data-contract
 * serialization. ConsumeTextSegment fills the two typed fields from one line of ER7 text split on
 * the parser's field separator, and records a message in parserErrors when the split has no parts
 * or more than three. GetER7 works the other way, joining the segment name and the two fields into
 * one line. Only positions 1 and 2 pass through either method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// DataContract makes serialization opt-in, so only the DataMember-marked properties are
    /// written by the DataContractSerializer, and every property here carries that mark. The base
    /// AbstractSegment supplies ParseTextAtPositionIntoData, GetER7TextForSegmentPart and
    /// parserErrors, which are used below.
    /// </summary>
    [DataContract]
    public class UAC : WelriFen.DataTypes.AbstractSegment
    {
        /// <summary>
        /// UAC.1 is the first field after the segment name. Its HL7Field entries mark it required,
        /// non-repeating and of type CWE for versions v26, v27, v28 and v281 only, with no entry
        /// for earlier versions. Its classification number 1 matches its HL7 position.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 User Authentication Credential Type Code", 1)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "CWE" )]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE" )]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE" )]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE" )]
        [UserAuthenticationCredentialTypeCode]
        public FenveLix.CWE UserAuthenticationCredentialTypeCode {get; set;}
        /// <summary>
        /// UAC.2 is read from split index 2 and written third by GetER7, after the name and UAC.1.
        /// It is declared for the same four versions as UAC.1, also required and non-repeating,
        /// with type ED.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 User Authentication Credential", 2)]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ED" )]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ED" )]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ED" )]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ED" )]
        public FenveLix.ED UserAuthenticationCredential {get; set;}

        /// <summary>
        /// AdditionalValue1 through AdditionalValue20 follow one pattern. Each is a plain string
        /// with a classification number from 3 to 22, continuing after the two typed fields. Each
        /// has HL7Field entries for v23 through v27 that give position 1, not repeating, not
        /// required and no type name. Neither ConsumeTextSegment nor GetER7 reads or writes them,
        /// so their values come and go only through serialization or direct assignment by callers.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 3)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 {get; set;}

        [DataMember]
        [PropertyClassification("AdditionalValue2", 4)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 {get; set;}

        [DataMember]
        [PropertyClassification("AdditionalValue3", 5)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 {get; set;}

        [DataMember]
        [PropertyClassification("AdditionalValue4", 6)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 {get; set;}

        [DataMember]
        [PropertyClassification("AdditionalValue5", 7)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 {get; set;}

        [DataMember]
        [PropertyClassification("AdditionalValue6", 8)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 {get; set;}

        [DataMember]
        [PropertyClassification("AdditionalValue7", 9)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 {get; set;}

        [DataMember]
        [PropertyClassification("AdditionalValue8", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 {get; set;}

        [DataMember]
        [PropertyClassification("AdditionalValue9", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 {get; set;}

        [DataMember]
        [PropertyClassification("AdditionalValue10", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 {get; set;}

        [DataMember]
        [PropertyClassification("AdditionalValue11", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 {get; set;}

        [DataMember]
        [PropertyClassification("AdditionalValue12", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 {get; set;}

        [DataMember]
        [PropertyClassification("AdditionalValue13", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 {get; set;}

        [DataMember]
        [PropertyClassification("AdditionalValue14", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 {get; set;}

        [DataMember]
        [PropertyClassification("AdditionalValue15", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 {get; set;}

        [DataMember]
        [PropertyClassification("AdditionalValue16", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 {get; set;}

        [DataMember]
        [PropertyClassification("AdditionalValue17", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 {get; set;}

        [DataMember]
        [PropertyClassification("AdditionalValue18", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 {get; set;}

        [DataMember]
        [PropertyClassification("AdditionalValue19", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 {get; set;}

        /// <summary>
        /// AdditionalValue20 holds classification number 22, the highest in the class, so the
        /// PropertyClassification numbers run without gaps from 1 to 22.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 {get; set;}

        /// <summary>
        /// Parses one segment line. For example, "UAC|X^Y|payload" with '|' as the field separator
        /// splits into ["UAC", "X^Y", "payload"]. Index 0 is the segment name and is not stored,
        /// index 1 becomes UAC.1 and index 2 becomes UAC.2. The checks only set parserErrors, and
        /// the two fields are parsed in every case.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // String.Split without options keeps empty entries, so "UAC||payload" still yields
            // three parts and UAC.2 stays at index 2 even when UAC.1 is blank.
            string[] xx = segmentTextData.Split(options.FieldSep);
            // Only one message is recorded per call, because the branches are exclusive and each
            // one assigns a new array.
            if (xx == null || xx.Length == 0)
            {
                // This assigns a fresh one-element array, so any earlier contents of parserErrors
                // are replaced rather than extended.
                parserErrors = new string[] { "UAC segment data missing." };
            }
            else if (xx.Length > 3)
            {
                // Three parts are the name plus two fields. A line such as "UAC|a|b|c" splits into
                // four parts, and index 3 onward is never read, so that text is dropped. Control
                // still falls through to the two parse calls below.
                parserErrors = new string[] { "Data is being LOST: UAC has too much data." };
            }
            // The helper receives the whole split array, the position to read, the target type and
            // the label "UAC.1". Its object result is cast to CWE, so it must return a CWE or null
            // for this type, or the cast throws InvalidCastException.
            UserAuthenticationCredentialTypeCode = (CWE)ParseTextAtPositionIntoData(xx, 1, options, typeof(CWE), "UAC.1");
            // The same pattern reads position 2 as ED. The two assignments do not depend on each
            // other, so their order does not matter.
            UserAuthenticationCredential = (ED)ParseTextAtPositionIntoData(xx, 2, options, typeof(ED), "UAC.2");
        }

        /// <summary>
        /// Rebuilds the line as the segment name followed by the two fields. With '|' as the
        /// separator the result has the form "UAC|&lt;UAC.1 text&gt;|&lt;UAC.2 text&gt;". It always
        /// emits exactly three parts, so its output fed back into ConsumeTextSegment never reaches
        /// the too-much-data branch.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // List order is output order. Index 0 holds the name and indices 1 and 2 hold the
            // fields, matching the split indices that ConsumeTextSegment reads.
            List<string> xx = new List<string>();
            // This literal is the segment identifier, which ConsumeTextSegment skips at index 0.
            xx.Add("UAC");
            // The base helper turns the typed field into text with the same options. This entry
            // must stay at index 1 to line up with position 1 on parse.
            xx.Add(GetER7TextForSegmentPart(UserAuthenticationCredentialTypeCode, options));
            // UAC.2 goes last. Adding any further field would need a matching position in
            // ConsumeTextSegment and would raise the part count that the length check there
            // accepts.
            xx.Add(GetER7TextForSegmentPart(UserAuthenticationCredential, options));
            // string.Join treats null elements as empty and trims nothing, so an empty UAC.2 still
            // leaves a trailing separator, for example "UAC|X|".
            return string.Join(options.FieldSep.ToString(), xx.ToArray());
        }
    }
}
