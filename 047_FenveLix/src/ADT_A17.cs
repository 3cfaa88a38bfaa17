/*
 * Holds one ADT message with trigger A17 as typed segment properties and converts it between that
 * form and ER7 text. Parsing runs through ConsumeTextSegments, which takes segments off a stack of
 * text lines in a fixed order chosen by options.Version and passes anything left to Z-segment
 * handling. GetER7 goes the other way: it writes every set segment in one order and joins them
 * with carriage returns. Which segments count as required comes from a static map, filled once in
 * the static constructor from this type and shared by all instances. The version branches, the
 * HL7Field attributes and the lists in GetSegmentListForVersion describe the same structure three
 * times, so a change to one version has to be made in all three places.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix {
    /// <summary>
    /// DataMember marks each segment property for data-contract serialization. Each HL7Field
    /// attribute ties a property to one version, with a number, a repeat flag and a required flag,
    /// and a property has no attribute for a version in which it does not appear.
    /// </summary>
    [DataContract]
    public class ADT_A17 : AbstractMessage  {

        /// <summary>
        /// Shared by every instance through MAP_OF_SEGMENT_TO_REQUIRED. The static constructor
        /// assigns and fills it, and nothing else in this class writes to it.
        /// </summary>
        private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Sets the message type on the header only if MSH already exists when this constructor
        /// runs. If MSH is null at this point, nothing is set here, and a header assigned later
        /// does not get these codes from this constructor.
        /// </summary>
        public ADT_A17 ()
        {
            if (MSH != null)
            {
            // A new MSG object replaces whatever MessageType held before, so after construction
            // only these two codes come from this class.
            MSH.MessageType = new MSG
            {
            MessageCode="ADT",
            TriggerEvent= "A17"
            }; 
            }

        }
        
        /// <summary>
        /// EVN is single and required in every version from v2.3 to v2.8.1. Its number changes at
        /// v2.5 and again at v2.6, the same versions at which the parse order gains SFT and then
        /// UAC ahead of EVN.
        /// </summary>
        [DataMember]
        [PropertyClassification ("EVN", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False,HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False,HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False,HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False,HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False,HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False,HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False,HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False,HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False,HL7Required.True, "EVN")]
        public EVN EVN { get; set; }
        
        
        /// <summary>
        /// PID has two HL7Field entries for each version, with different numbers, and both are
        /// marked required and non-repeating. Editing one version means keeping both of its entries
        /// in step.
        /// </summary>
        [DataMember]
        [PropertyClassification ("PID", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False,HL7Required.True, "PID")]
        [HL7Field(HL7Version.v23, 21, HL7Repeat.False,HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False,HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 21, HL7Repeat.False,HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False,HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.False,HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False,HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False,HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False,HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False,HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False,HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False,HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False,HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False,HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False,HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False,HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False,HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False,HL7Required.True, "PID")]
        public PID PID { get; set; }
        
        
        /// <summary>
        /// PD1 is marked not required in every version. It is still read with the same
        /// PopSegmentParseAndCheckRequired call as the required segments, so the difference between
        /// the two lies in the HL7Required flag on these attributes and not in which helper is
        /// called.
        /// </summary>
        [DataMember]
        [PropertyClassification ("PD1", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False,HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.False,HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False,HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.False,HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False,HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.False,HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False,HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False,HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False,HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False,HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False,HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False,HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False,HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False,HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False,HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False,HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False,HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False,HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }
        
        
        /// <summary>
        /// PV1 is single and required for every version, with two entries per version like PID.
        /// </summary>
        [DataMember]
        [PropertyClassification ("PV1", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False,HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v23, 25, HL7Repeat.False,HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False,HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v231, 25, HL7Repeat.False,HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False,HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v24, 25, HL7Repeat.False,HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False,HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False,HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False,HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False,HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False,HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False,HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False,HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False,HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False,HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False,HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False,HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False,HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }
        
        
        /// <summary>
        /// PV2 is optional and single. Its pair of numbers differs between v2.3 and v2.3.1 even
        /// though the parse sequence for those two versions is identical.
        /// </summary>
        [DataMember]
        [PropertyClassification ("PV2", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False,HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v23, 28, HL7Repeat.False,HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False,HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v231, 27, HL7Repeat.False,HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False,HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v24, 27, HL7Repeat.False,HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False,HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False,HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False,HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False,HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False,HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False,HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False,HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False,HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False,HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False,HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False,HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False,HL7Required.False, "PV2")]
        public PV2 PV2 { get; set; }
        
        
        /// <summary>
        /// DB1 is an array because the segment repeats (HL7Repeat.True). It is filled by the Array
        /// variant of the parse helper, and GetER7 writes one line for each element, in array
        /// order.
        /// </summary>
        [DataMember]
        [PropertyClassification ("DB1", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True,HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v23, 33, HL7Repeat.True,HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True,HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v231, 31, HL7Repeat.True,HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True,HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.True,HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True,HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True,HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True,HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True,HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True,HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True,HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True,HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True,HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True,HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True,HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True,HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True,HL7Required.False, "DB1")]
        public DB1[] DB1 { get; set; }
        
        
        /// <summary>
        /// OBX repeats like DB1 and is the last named segment both in the parse order and in the
        /// output. Only Z segments come after it.
        /// </summary>
        [DataMember]
        [PropertyClassification ("OBX", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True,HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v23, 38, HL7Repeat.True,HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True,HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v231, 36, HL7Repeat.True,HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True,HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v24, 36, HL7Repeat.True,HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True,HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.True,HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True,HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.True,HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True,HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True,HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True,HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True,HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True,HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.True,HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True,HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.True,HL7Required.False, "OBX")]
        public OBX[] OBX { get; set; }
        
        
        /// <summary>
        /// SFT has attributes only from v2.5 on. Parsing under v2.3, v2.3.1 or v2.4 never assigns
        /// it, so it keeps whatever value it had before the parse.
        /// </summary>
        [DataMember]
        [PropertyClassification ("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True,HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True,HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True,HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True,HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True,HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True,HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }
        
        
        /// <summary>
        /// UAC has attributes only from v2.6 on, and is single and optional there. Under earlier
        /// versions the parse never touches it.
        /// </summary>
        [DataMember]
        [PropertyClassification ("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False,HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False,HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False,HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False,HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        
        
        /// <summary>
        /// Fills the segment properties by taking lines from availableData, one call per expected
        /// segment, so the top of the stack must hold the next segment in this order. The version
        /// checks are separate ifs rather than else-if, but options.Version holds one value, so at
        /// most one branch runs. For a version with none of these branches, no segment property is
        /// assigned and the data goes straight to the Z-segment step. Returns the same stack
        /// object, holding whatever was not consumed.
        /// </summary>
        internal override Stack<String> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
           
            // Each call below takes from the top of the stack, so the order of these lines has to
            // match the order of the segments in the text. Swapping two of them would make each
            // call look for its segment at the wrong point.
            if(HL7Version.v23 == options.Version)
            {
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData,options,"EVN");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData,options,"PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData,options,"PD1");
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData,options,"PV1");
                this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData,options,"PV2");
                // Repeating segments use the Array variant, which returns DB1[] rather than a
                // single DB1. DB1 and OBX are read only after all the single segments.
                this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData,options,"DB1");
                this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData,options,"OBX");
            }
            // v2.3.1 reads exactly the same sequence as v2.3.
            if(HL7Version.v231 == options.Version)
            {
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData,options,"EVN");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData,options,"PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData,options,"PD1");
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData,options,"PV1");
                this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData,options,"PV2");
                this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData,options,"DB1");
                this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData,options,"OBX");
            }
            // v2.4 reads the same sequence as v2.3 and v2.3.1, with no SFT or UAC.
            if(HL7Version.v24 == options.Version)
            {
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData,options,"EVN");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData,options,"PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData,options,"PD1");
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData,options,"PV1");
                this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData,options,"PV2");
                this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData,options,"DB1");
                this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData,options,"OBX");
            }
            // From v2.5 the sequence gains SFT, read first.
            if(HL7Version.v25 == options.Version)
            {
                // SFT is read first in this sequence, before EVN.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData,options,"EVN");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData,options,"PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData,options,"PD1");
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData,options,"PV1");
                this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData,options,"PV2");
                this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData,options,"DB1");
                this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData,options,"OBX");
            }
            // v2.5.1 repeats the v2.5 sequence, with SFT read before EVN.
            if(HL7Version.v251 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData,options,"EVN");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData,options,"PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData,options,"PD1");
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData,options,"PV1");
                this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData,options,"PV2");
                this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData,options,"DB1");
                this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData,options,"OBX");
            }
            // From v2.6 UAC follows SFT.
            if(HL7Version.v26 == options.Version)
            {
                // SFT may repeat and is read as an array. The single UAC comes next, and only
                // after both does the sequence shared with older versions begin at EVN.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData,options,"UAC");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData,options,"EVN");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData,options,"PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData,options,"PD1");
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData,options,"PV1");
                this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData,options,"PV2");
                this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData,options,"DB1");
                this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData,options,"OBX");
            }
            // v2.7, v2.8 and v2.8.1 all repeat the v2.6 sequence line for line.
            if(HL7Version.v27 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData,options,"UAC");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData,options,"EVN");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData,options,"PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData,options,"PD1");
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData,options,"PV1");
                this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData,options,"PV2");
                this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData,options,"DB1");
                this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData,options,"OBX");
            }
            if(HL7Version.v28 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData,options,"UAC");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData,options,"EVN");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData,options,"PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData,options,"PD1");
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData,options,"PV1");
                this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData,options,"PV2");
                this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData,options,"DB1");
                this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData,options,"OBX");
            }
            if(HL7Version.v281 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData,options,"UAC");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData,options,"EVN");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData,options,"PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData,options,"PD1");
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData,options,"PV1");
                this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData,options,"PV2");
                this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData,options,"DB1");
                this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData,options,"OBX");
            }
             // Whatever is still on the stack after the known segments is passed to
             // ConsumeZSegmentsFromText. The null and count check skips that call when nothing is
             // left.
             if( availableData != null && availableData.Count > 0 ) {
                    ConsumeZSegmentsFromText( availableData, options );
            }
            // The caller gets back the stack it passed in, possibly now empty.
            return availableData;
        }

        /// <summary>
        /// Hands the base class the one static map instead of a copy per instance, so every ADT_A17
        /// reads the same entries.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED 
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Lists the segment names allowed for one version, starting with MSH. An unknown
        /// version gets an empty array rather than null, so callers can iterate without a null
        /// check. The lists must stay in step with the branches in ConsumeTextSegments and with the
        /// version attributes on the properties.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
         
            // v2.3 yields 8 names. In every list SFT and UAC come after OBX, while the parse reads
            // them before EVN, so the order of a list is not the order of the segments in the
            // text.
            if(HL7Version.v23 == version)
            {
                // Each call builds a new array, so a caller that changes the returned array does
                // not affect what later calls return.
                return new string[]
                {
                    "MSH",
                    "EVN",
                    "PID",
                    "PD1",
                    "PV1",
                    "PV2",
                    "DB1",
                    "OBX"
                };
            }
            if(HL7Version.v231 == version)
            {
                return new string[]
                {
                    "MSH",
                    "EVN",
                    "PID",
                    "PD1",
                    "PV1",
                    "PV2",
                    "DB1",
                    "OBX"
                };
            }
            if(HL7Version.v24 == version)
            {
                return new string[]
                {
                    "MSH",
                    "EVN",
                    "PID",
                    "PD1",
                    "PV1",
                    "PV2",
                    "DB1",
                    "OBX"
                };
            }
            // v2.5 adds SFT, giving 9 names. v2.5.1 below returns the same list.
            if(HL7Version.v25 == version)
            {
                return new string[]
                {
                    "MSH",
                    "EVN",
                    "PID",
                    "PD1",
                    "PV1",
                    "PV2",
                    "DB1",
                    "OBX",
                    "SFT"
                };
            }
            if(HL7Version.v251 == version)
            {
                return new string[]
                {
                    "MSH",
                    "EVN",
                    "PID",
                    "PD1",
                    "PV1",
                    "PV2",
                    "DB1",
                    "OBX",
                    "SFT"
                };
            }
            // v2.6 adds UAC after SFT, giving 10 names. v2.7, v2.8 and v2.8.1 return the same 10.
            if(HL7Version.v26 == version)
            {
                return new string[]
                {
                    "MSH",
                    "EVN",
                    "PID",
                    "PD1",
                    "PV1",
                    "PV2",
                    "DB1",
                    "OBX",
                    "SFT",
                    "UAC"
                };
            }
            if(HL7Version.v27 == version)
            {
                return new string[]
                {
                    "MSH",
                    "EVN",
                    "PID",
                    "PD1",
                    "PV1",
                    "PV2",
                    "DB1",
                    "OBX",
                    "SFT",
                    "UAC"
                };
            }
            if(HL7Version.v28 == version)
            {
                return new string[]
                {
                    "MSH",
                    "EVN",
                    "PID",
                    "PD1",
                    "PV1",
                    "PV2",
                    "DB1",
                    "OBX",
                    "SFT",
                    "UAC"
                };
            }
            if(HL7Version.v281 == version)
            {
                return new string[]
                {
                    "MSH",
                    "EVN",
                    "PID",
                    "PD1",
                    "PV1",
                    "PV2",
                    "DB1",
                    "OBX",
                    "SFT",
                    "UAC"
                };
            }
            // Reached only when version matches none of the nine branches above.
            return new string[0];
        }

        /// <summary>
        /// A fixed name equal to the class name, the same for every instance and every version.
        /// </summary>
        public override String HL7ENTITY_TYPE_NAME 
        {
            get 
            {
                    return "ADT_A17" ;  
            }
        }

        /// <summary>
        /// Runs once, before the type is first used, so SEGMENT_VERSION_REQUIRED_MAP is filled
        /// before any instance can read it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static ADT_A17 ()
        {
            // Starts empty. SetupStaticPropertyMap fills this same dictionary in place, which is
            // why the field is passed in rather than assigned from a return value.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool> {};
            // Passing typeof(ADT_A17) makes the map describe this message type, not the base
            // class.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A17));
        }

        /// <summary>
        /// Writes the message as ER7 text in a fixed segment order: MSH, SFT, UAC, EVN, PID, PD1,
        /// PV1, PV2, DB1, OBX, and then custom Z segments. Null segments and empty arrays are
        /// skipped, so a message with nothing set and no Z segments gives an empty string. The
        /// output order does not depend on options.Version. SFT and UAC are written whenever they
        /// are set, whatever the version.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects one string per written segment. They are joined only at the end, so no
            // separator goes out before the first segment.
            List < String > ms = new List <string> {};
            // MSH goes first when present. If it is null, the output starts with the next segment
            // that is set.
            if ( this.MSH != null ) {
                ms.Add( this.MSH.GetER7( options ) ); 
            }
            // SFT is written right after MSH, the same place where the v2.5+ parse sequence reads
            // it, so text written here reads back in the same order.
            if ( this.SFT != null && this.SFT.Length > 0 ) {
                for ( int i = 0; i < this.SFT.Length; i++ ) {
                    ms.Add( this.SFT[i].GetER7( options )  );
                }
            }
            // UAC is written between SFT and EVN, the same position the v2.6 and later parse
            // sequences read it from.
            if ( this.UAC != null ) {
                ms.Add( this.UAC.GetER7( options ) ); 
            }
            if ( this.EVN != null ) {
                ms.Add( this.EVN.GetER7( options ) ); 
            }
            if ( this.PID != null ) {
                ms.Add( this.PID.GetER7( options ) ); 
            }
            if ( this.PD1 != null ) {
                ms.Add( this.PD1.GetER7( options ) ); 
            }
            if ( this.PV1 != null ) {
                ms.Add( this.PV1.GetER7( options ) ); 
            }
            if ( this.PV2 != null ) {
                ms.Add( this.PV2.GetER7( options ) ); 
            }
            // Each DB1 element becomes its own line. An empty array adds nothing, just as a null
            // one does.
            if ( this.DB1 != null && this.DB1.Length > 0 ) {
                for ( int i = 0; i < this.DB1.Length; i++ ) {
                    ms.Add( this.DB1[i].GetER7( options )  );
                }
            }
            if ( this.OBX != null && this.OBX.Length > 0 ) {
                for ( int i = 0; i < this.OBX.Length; i++ ) {
                    ms.Add( this.OBX[i].GetER7( options )  );
                }
            }
            // Z segments go after OBX, in the order GetZSegmentsER7 yields them. They are appended
            // even when no named segment was written.
            ms.AddRange( GetZSegmentsER7( options ) );

            // Separators go only between entries, with none after the last. For example, with MSH,
            // EVN and PID set and no Z segments, three strings give "MSH…\rEVN…\rPID…" with two
            // carriage returns. A single segment gives no carriage return at all.
            return String.Join( "\r" , ms.ToArray() );
        }
    }
}
