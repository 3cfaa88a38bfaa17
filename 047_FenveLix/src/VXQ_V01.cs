/*
 * Holds one VXQ/V01 message across HL7 2.3 through 2.6, reads it from a stack of segment strings
 * and writes it back as ER7 text. ConsumeTextSegments chooses a read order by version: it adds SFT
 * from 2.5 on and UAC in 2.6, ahead of QRD and QRF. It then passes any leftover entries to the
 * Z-segment reader. GetER7 emits the set properties in MSH, SFT, UAC, QRD, QRF order, followed by
 * Z segments. A static map, built once in the static constructor, is what
 * MAP_OF_SEGMENT_TO_REQUIRED returns for every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen;
using WelriFen.DataTypes;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;


namespace FenveLix {
    [DataContract()]
    public class VXQ_V01 : AbstractMessage {
        /// <summary>
        /// Created and filled once for the type; all instances return this same dictionary.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        public VXQ_V01() : base() {
            // Only an MSH already created by the base constructor gets the VXQ code and V01
            // trigger event; a null MSH stays null.
            if (this.MSH != null) {
                this.MSH.MessageType = new MSG()
                {
                    MessageCode = "VXQ" ,
                    TriggerEvent = "V01" 
                };
            }

        }

        /// <summary>
        /// QRD - Original-Style Query Definition
        /// </summary>
        [DataMember()]
        [PropertyClassification("QRD", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False,  HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False,  HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False,  HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False,  HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False,  HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False,  HL7Required.True, "QRD")]
        public QRD QRD { get; set; }


        /// <summary>
        /// QRF - Original-Style Query Filter
        /// </summary>
        [DataMember()]
        [PropertyClassification("QRF", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False,  HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False,  HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False,  HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False,  HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False,  HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False,  HL7Required.False, "QRF")]
        public QRF QRF { get; set; }

        /// <summary>
        /// SFT - Software segment
        /// </summary>
        [DataMember()]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True,  HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True,  HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True,  HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }

        /// <summary>
        /// UAC - User Authentication Credential
        /// </summary>
        [DataMember()]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False,  HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// Reads any version-specific extras, then QRD, then QRF, in that fixed order. Changing the
        /// order would make the wrong segment text be parsed into a property. Versions not listed
        /// read no known segments.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {

            // Each block tests one exact version, so at most one runs. For a version outside 2.3
            // to 2.6 this method assigns none of QRD, QRF, SFT or UAC, and every entry is left for
            // the Z-segment step.
            if (HL7Version.v23 == options.Version) {
                // QRD is popped before QRF because the stack gives segments back in message order.
                this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            }

            if (HL7Version.v231 == options.Version) {
                this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            }

            if (HL7Version.v24 == options.Version) {
                this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            }

            // In 2.5 and 2.5.1, the repeating SFT segment is read before QRD.
            if (HL7Version.v25 == options.Version) {
                // SFT is stored as an array, which matches its repeating field declaration for 2.5
                // and later.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            }

            if (HL7Version.v251 == options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            }

            // Only 2.6 adds UAC. It is read right after the SFT array.
            if (HL7Version.v26 == options.Version) {
                // The 2.6 order is the SFT array, then UAC, then QRD and QRF. GetER7 writes them
                // in the same order.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            }
            

            // Remaining entries go to the Z-segment reader only if the stack is non-null and not
            // empty.
            if (null != availableData && availableData.Count > 0) {
                this.ConsumeZSegmentsFromText(availableData, options);
            }

            // The caller gets back the same stack instance, with the consumed entries gone.
            return availableData;

        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED 
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Segment names for each version. UAC appears only for 2.6.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version ) {
        
            // Versions 2.3, 2.3.1 and 2.4 list only MSH, QRD and QRF.
            if (HL7Version.v23 == version) {
                return new string[] {"MSH", "QRD", "QRF" };
            }

            if (HL7Version.v231 == version) {
                return new string[] {"MSH", "QRD", "QRF" };
            }

            if (HL7Version.v24 == version) {
                return new string[] {"MSH", "QRD", "QRF" };
            }

            // 2.5 and 2.5.1 add SFT to the list; each call builds a new array.
            if (HL7Version.v25 == version) {
                return new string[] {"MSH", "QRD", "QRF", "SFT" };
            }

            if (HL7Version.v251 == version) {
                return new string[] {"MSH", "QRD", "QRF", "SFT" };
            }

            if (HL7Version.v26 == version) {
                return new string[] {"MSH", "QRD", "QRF", "SFT", "UAC" };
            }
            
            // Unknown versions yield an empty array, never null.
            return new string[0];
        
        }

        /// <summary>
        /// A constant name for the type, independent of message content.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "VXQ_V01"; }
        }

        /// <summary>
        /// Runs once before the type is first used and fills the map that
        /// MAP_OF_SEGMENT_TO_REQUIRED returns.
        /// </summary>
        static VXQ_V01(){
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VXQ_V01));
        }

        /// <summary>
        /// Emits MSH, each SFT, UAC, QRD, QRF, and then Z segments, skipping any that are null.
        /// Segments are joined with a carriage return and nothing trails the last one. For example,
        /// MSH and QRD alone give "MSH...\rQRD...".
        /// </summary>
        public override string GetER7(HL7ParserOptions options){

            // Holds one ER7 string per segment until the final join.
            List<string> msgSegments = new List<string>();

            if (this.MSH != null) {
                msgSegments.Add(this.MSH.GetER7(options));
            }

            // Each SFT element becomes its own segment and an empty array adds none; two entries
            // give two SFT lines between MSH and whatever follows.
            if (this.SFT != null && this.SFT.Length > 0) {
                for (int i=0; i<this.SFT.Length; i++) {
                    msgSegments.Add(this.SFT[i].GetER7(options)); 
                }
            }

            // UAC is written whenever it is set, whatever version the options name.
            if (this.UAC != null) {
                msgSegments.Add(this.UAC.GetER7(options)); 
            }

            if (this.QRD != null) {
                msgSegments.Add(this.QRD.GetER7(options)); 
            }

            if (this.QRF != null) {
                msgSegments.Add(this.QRF.GetER7(options)); 
            }

            // Z segments are appended after all known segments.
            msgSegments.AddRange(this.GetZSegmentsER7(options));

            return string.Join("\r", msgSegments.ToArray()); 

        }

    }
}
