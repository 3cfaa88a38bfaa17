/*
 * Holds one VQQ/Q07 message, reads it from a stack of segment strings and writes it back as ER7
 * text. ConsumeTextSegments picks a fixed read order by the options' version and stores each
 * parsed segment in a property. It then hands whatever stack entries remain to the Z-segment
 * reader. GetER7 walks the same properties in MSH, SFT, VTQ, RDF, DSC order and joins their
 * output. A static map, built once for the type, backs MAP_OF_SEGMENT_TO_REQUIRED and is shared by
 * every instance.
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
    public class VQQ_Q07 : AbstractMessage {
        /// <summary>
        /// Shared by all instances; it is filled once in the static constructor and exposed only
        /// through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        public VQQ_Q07() : base() {
            // The message type is set only when the base constructor has left an MSH in place;
            // otherwise the new message carries no MSG value.
            if (this.MSH != null) {
                this.MSH.MessageType = new MSG()
                {
                    MessageCode = "VQQ" ,
                    TriggerEvent = "Q07" 
                };
            }

        }

        /// <summary>
        /// VTQ - Virtual table query
        /// </summary>
        [DataMember()]
        [PropertyClassification("VTQ", 2)]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False,  HL7Required.True, "VTQ")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False,  HL7Required.True, "VTQ")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False,  HL7Required.True, "VTQ")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False,  HL7Required.True, "VTQ")]
        public VTQ VTQ { get; set; }


        /// <summary>
        /// RDF - Table row
        /// </summary>
        [DataMember()]
        [PropertyClassification("RDF", 4)]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False,  HL7Required.False, "RDF")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False,  HL7Required.False, "RDF")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False,  HL7Required.False, "RDF")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False,  HL7Required.False, "RDF")]
        public RDF RDF { get; set; }


        /// <summary>
        /// DSC - Continuation pointer
        /// </summary>
        [DataMember()]
        [PropertyClassification("DSC", 7)]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False,  HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False,  HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False,  HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False,  HL7Required.False, "DSC")]
        public DSC DSC { get; set; }

        /// <summary>
        /// SFT - Software segment
        /// </summary>
        [DataMember()]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True,  HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True,  HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }

        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {

            // Each block tests equality with one version, so at most one runs. A version with no
            // block pops nothing here, and the whole stack goes to the Z-segment step.
            if (HL7Version.v231 == options.Version) {
                // The pops must follow the order the segments sit in the stack; swapping two calls
                // would hand one segment's text to another segment type.
                this.VTQ = this.PopSegmentParseAndCheckRequired<VTQ>(availableData, options, "VTQ");
                this.RDF = this.PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }

            // 2.4 reads the same three segments in the same order as 2.3.1.
            if (HL7Version.v24 == options.Version) {
                this.VTQ = this.PopSegmentParseAndCheckRequired<VTQ>(availableData, options, "VTQ");
                this.RDF = this.PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }

            // From 2.5 on, SFT may repeat. It is read as an array directly after MSH, the same
            // position it has in GetSegmentListForVersion and GetER7.
            if (HL7Version.v25 == options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.VTQ = this.PopSegmentParseAndCheckRequired<VTQ>(availableData, options, "VTQ");
                this.RDF = this.PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }

            if (HL7Version.v251 == options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.VTQ = this.PopSegmentParseAndCheckRequired<VTQ>(availableData, options, "VTQ");
                this.RDF = this.PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            

            // Leftover entries are read as Z segments only when the stack exists and still holds
            // something; a null or empty stack skips the call.
            if (null != availableData && availableData.Count > 0) {
                this.ConsumeZSegmentsFromText(availableData, options);
            }

            // The same stack object is returned, holding only what this method and the Z-segment
            // reader did not take.
            return availableData;

        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED 
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Returns a new array on each call, listing segment names in message order; 2.5 and 2.5.1
        /// add SFT directly after MSH.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version ) {
        
            if (HL7Version.v231 == version) {
                return new string[] {"MSH", "VTQ", "RDF", "DSC" };
            }

            if (HL7Version.v24 == version) {
                return new string[] {"MSH", "VTQ", "RDF", "DSC" };
            }

            if (HL7Version.v25 == version) {
                return new string[] {"MSH", "SFT", "VTQ", "RDF", "DSC" };
            }

            if (HL7Version.v251 == version) {
                return new string[] {"MSH", "SFT", "VTQ", "RDF", "DSC" };
            }
            
            // Any other version gets an empty array rather than null.
            return new string[0];
        
        }

        /// <summary>
        /// The name is a constant and does not depend on the MSH content.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "VQQ_Q07"; }
        }

        /// <summary>
        /// Runs once before the type is first used, so the map is filled before any instance reads
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static VQQ_Q07(){
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VQQ_Q07));
        }

        public override string GetER7(HL7ParserOptions options){

            List<string> msgSegments = new List<string>();

            // A null segment is skipped rather than written as an empty line, so the output has no
            // gaps.
            if (this.MSH != null) {
                msgSegments.Add(this.MSH.GetER7(options));
            }

            // An empty SFT array adds nothing; otherwise each element becomes its own segment, in
            // array order.
            if (this.SFT != null && this.SFT.Length > 0) {
                for (int i=0; i<this.SFT.Length; i++) {
                    msgSegments.Add(this.SFT[i].GetER7(options)); 
                }
            }

            if (this.VTQ != null) {
                msgSegments.Add(this.VTQ.GetER7(options)); 
            }

            if (this.RDF != null) {
                msgSegments.Add(this.RDF.GetER7(options)); 
            }

            if (this.DSC != null) {
                msgSegments.Add(this.DSC.GetER7(options)); 
            }

            // Z segments always come after the known segments.
            msgSegments.AddRange(this.GetZSegmentsER7(options));

            // Segments are joined with carriage returns, the ER7 segment separator, and none
            // follows the last one; MSH plus one SFT and a VTQ give "MSH...\rSFT...\rVTQ...".
            return string.Join("\r", msgSegments.ToArray()); 

        }

    }
}
