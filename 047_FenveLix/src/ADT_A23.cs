/*
 * Models one ADT A23 message as segment properties and converts it between ER7 text and objects.
 * Each property carries attributes that give, for each HL7 version, its position, whether it
 * repeats and whether it is required. The static constructor passes a shared static map and this
 * class's type to SetupStaticPropertyMap, and MAP_OF_SEGMENT_TO_REQUIRED exposes that map to the
 * base class. ConsumeTextSegments pops segments off a stack of text lines in a fixed order chosen
 * by options.Version, then hands any remainder to the Z-segment reader. GetER7 goes the other way:
 * it writes every non-null segment in one order for all versions and joins them with carriage
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// MSH is not declared in this class. GetER7 writes it first, but ConsumeTextSegments never
    /// pops it; every other segment of the message is a property below.
    /// </summary>
    [DataContract]

    public class ADT_A23 : AbstractMessage
    {

        /// <summary>
        /// The base constructor runs first, then MSH gets message code ADT and trigger event A23.
        /// If MSH is still null at that point, nothing is set, and MessageType stays unset even if
        /// MSH is assigned later.
        /// </summary>
        public ADT_A23() : base() 
        {

            
            if(this.MSH != null)
            {
                // A new MSG object replaces any MessageType the base constructor may already have
                // put on MSH.
                this.MSH.MessageType = new MSG() { MessageCode = "ADT", TriggerEvent = "A23" };
            } 

        }

        /// <summary>
        /// Required in every listed version. Its position goes from 2 (v23 to v24) to 3 (v25, v251)
        /// to 4 (v26 onward), one step for each segment placed ahead of it: SFT from v25 and UAC
        /// from v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("EVN", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        
        public EVN EVN { get; set; }



        /// <summary>
        /// Required, and always one place after EVN, so 3, 4 or 5 by the same version steps. The
        /// second PropertyClassification argument equals the v23 position, as it does for every
        /// property here that has a v23 entry.
        /// </summary>
        [DataMember]
        [PropertyClassification("PID", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
        
        public PID PID { get; set; }



        /// <summary>
        /// Optional single segment. Its position is 5 through v251 and 6 from v26, so only the UAC
        /// insertion shifts it, not SFT.
        /// </summary>
        [DataMember]
        [PropertyClassification("PD1", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        
        public PD1 PD1 { get; set; }



        /// <summary>
        /// Required single segment whose declared position does not move steadily: 7 in v23 and
        /// v231, 12 in v24, 7 again in v25 and v251, and 9 from v26. A position must be looked up
        /// for the exact version; it cannot be inferred from a neighbouring version.
        /// </summary>
        [DataMember]
        [PropertyClassification("PV1", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        
        public PV1 PV1 { get; set; }



        /// <summary>
        /// Optional, at 9, 14, 8 and 10 for the same version groups as PV1. It therefore always
        /// sits directly after PV1, both in the declared positions and in the pop order.
        /// </summary>
        [DataMember]
        [PropertyClassification("PV2", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        
        public PV2 PV2 { get; set; }



        /// <summary>
        /// Repeating and optional, so it is an array filled by the Array variant of the pop helper.
        /// When writing, a null array and a zero-length array both produce no DB1 lines.
        /// </summary>
        [DataMember]
        [PropertyClassification("DB1", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        
        public DB1[] DB1 { get; set; }



        /// <summary>
        /// Repeating and optional, at positions 18, 28, 11 and 14 for the v23, v24, v25 and v26
        /// groups. It is popped and written straight after DB1.
        /// </summary>
        [DataMember]
        [PropertyClassification("OBX", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "OBX")]
        
        public OBX[] OBX { get; set; }



        /// <summary>
        /// Declared only from v24, with two HL7Field entries per version: 9 and 18 in v24, 6 and 9
        /// in v25 and v251, and 8 and 12 from v26. ConsumeTextSegments pops ROL into this one array
        /// once per message, right after OBX.
        /// </summary>
        [DataMember]
        [PropertyClassification("ROL", 9)] 
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ROL")]
        
        public ROL[] ROL { get; set; }



        /// <summary>
        /// Optional single segment from v24, popped and written after ROL. Its
        /// PropertyClassification number 32 matches its v24 position because it has no v23 entry.
        /// </summary>
        [DataMember]
        [PropertyClassification("PDA", 32)]
        [HL7Field(HL7Version.v24, 32, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "PDA")]
        
        public PDA PDA { get; set; }



        /// <summary>
        /// SFT is declared at position 2 for v25 and later. It is read first in those versions
        /// and written right after MSH by GetER7.
        /// </summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        
        public SFT[] SFT { get; set; }



        /// <summary>
        /// Exists only from v26. It is read and written directly after the SFT array and before
        /// EVN, which is why EVN and PID positions rise by one in those versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        
        public UAC UAC { get; set; }



        /// <summary>
        /// Declared only from v26, with two positions per version, 7 and 11. ARV is the last
        /// segment popped and the last written before Z segments. PropertyClassification numbers
        /// are not unique: ARV and PV1 both carry 7, and ROL and PV2 both carry 9.
        /// </summary>
        [DataMember]
        [PropertyClassification("ARV", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        
        public ARV[] ARV { get; set; }



        /// <summary>
        /// Static, so a single map is shared by every ADT_A23 instance and set up once per type
        /// rather than once per message.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

    /// <summary>
    /// A static constructor runs once, before the first instance is created or any static member is
    /// used. The map is therefore handed to SetupStaticPropertyMap before any constructor or parse
    /// can read MAP_OF_SEGMENT_TO_REQUIRED.
    /// </summary>
    static ADT_A23()
    {
        WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A23));
    }

        /// <summary>
        /// Pops this message's segments off availableData in the order for options.Version and
        /// returns that same stack. Each version has its own if block; only one can equal
        /// options.Version, so at most one block runs. A version not listed runs none, leaving
        /// every line for the Z-segment step. Single segments use PopSegmentParseAndCheckRequired
        /// and repeating ones use the Array variant.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            
            // v23 reads seven segments in this order: EVN, PID, PD1, PV1, PV2, DB1, OBX. No branch
            // pops MSH.
            if (HL7Version.v23 == options.Version)
            {
                
                // Call order is segment order. Every call takes from the top of the same stack, so
                // swapping two calls would point each helper at the other segment's line.
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                
                this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                
                // DB1 and OBX repeat, so they fill arrays rather than single properties.
                this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                
                this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                
            }
            

            // Same sequence as v23. The two branches are separate code, so editing one leaves the
            // other unchanged.
            if (HL7Version.v231 == options.Version)
            {
                
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                
                this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                
                this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                
                this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                
            }
            

            // v24 appends ROL and then PDA after OBX, giving nine pops.
            if (HL7Version.v24 == options.Version)
            {
                
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                
                this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                
                this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                
                this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                
                // ROL has two declared positions in v24, but it is popped only here, after OBX.
                this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                
                this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
                
            }
            

            // v25 and v251 add SFT, read first.
            if (HL7Version.v25 == options.Version)
            {
                
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                
                this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                
                this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                
                this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                
                this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                
                this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
                
            }
            

            // v251 repeats the v25 sequence: SFT, then the nine v24 segments, for ten pops.
            if (HL7Version.v251 == options.Version)
            {
                
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                
                this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                
                this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                
                this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                
                this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                
                this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
                
            }
            

            // v26, v27, v28 and v281 add UAC right after SFT, and ARV after PDA.
            if (HL7Version.v26 == options.Version)
            {
                
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                
                // UAC is popped between the SFT array and EVN, which matches its position 3
                // against EVN's 4 in v26.
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                
                this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                
                this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                
                this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                
                this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                
                this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
                
                // ARV is the last pop for v26 and later, twelve pops in all.
                this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
                
            }
            

            // v27, v28 and v281 each repeat the v26 order unchanged, in separate blocks.
            if (HL7Version.v27 == options.Version)
            {
                
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                
                this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                
                this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                
                this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                
                this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                
                this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
                
                this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
                
            }
            

            if (HL7Version.v28 == options.Version)
            {
                
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                
                this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                
                this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                
                this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                
                this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                
                this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
                
                this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
                
            }
            

            if (HL7Version.v281 == options.Version)
            {
                
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                
                this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                
                this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                
                this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                
                this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                
                this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
                
                this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
                
            }
            

        // Runs after whichever branch matched, or after none for an unlisted version. The null and
        // Count checks make a null or emptied stack skip Z-segment handling.
        if (availableData != null && availableData.Count > 0)
            {
                // Z segments are only looked for once the standard segments for the version have
                // been popped, so they must come after them in the text.
                ConsumeZSegmentsFromText(availableData, options);
            }
            // Returns the same stack object that was passed in, after the pops above, so the
            // caller sees what is left.
            return availableData;
        }

        /// <summary>
        /// Hands the base class the shared static map rather than a per-instance one, so every
        /// instance reports the same entries.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
    {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Lists the segment names that the given version may contain, with MSH first. v23 has 8
        /// names, v24 has 10, v25 and v251 have 11, and v26 and later have 13.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // The list order is not the wire order. SFT, UAC and ARV come at the end, although
            // ConsumeTextSegments reads SFT and UAC before EVN. For v26, SFT is the eleventh name
            // but the first segment popped.
            if(HL7Version.v23 == version)
            {
                
                return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX"};
                
            }
            

            else if(HL7Version.v231 == version)
            {
                
                return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX"};
                
            }
            

            else if(HL7Version.v24 == version)
            {
                
                return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA"};
                
            }
            

            else if(HL7Version.v25 == version)
            {
                
                // v25 and v251 differ from v24 only by SFT at the end of the list.
                return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT"};
                
            }
            

            else if(HL7Version.v251 == version)
            {
                
                return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT"};
                
            }
            

            else if(HL7Version.v26 == version)
            {
                
                // v26 adds UAC and ARV to the end of the v25 list.
                return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV"};
                
            } 
            

            else if(HL7Version.v27 == version)
            {
                
                return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV"};
                
            }
            

            else if(HL7Version.v28 == version)
            {
                
                return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV"};
                
            }
            

            else if(HL7Version.v281 == version)
            {
                
                return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV"};
                
            }
            

            // Any version that matches no branch gets an empty array rather than null, so callers
            // can loop over the result without a null check.
            return new string[0];
        }

        /// <summary>
        /// A fixed name reported for this message type, whatever the version or contents.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
    {
            get
            {
                return "ADT_A23";
            }
        }

        /// <summary>
        /// Builds ER7 text from the current property values without using options.Version to choose
        /// segments. Any non-null segment is written, so a v23 serialisation still includes SFT,
        /// UAC, ROL, PDA or ARV if they are set. options is only passed down to each segment's own
        /// GetER7.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            
            List<string> segments = new List<string>();
            
            // MSH goes first. If it is null, the output starts with the next non-null segment.
            if(this.MSH != null)
            {
                segments.Add(this.MSH.GetER7(options));
            }
            

            // Null and empty arrays are both skipped. Each element is written in array order as
            // its own segment line.
            if(this.SFT != null && this.SFT.Length > 0)
            {
                for (int x68 = 0; x68 < this.SFT.Length; x68++)
                {
                    segments.Add(this.SFT[x68].GetER7(options));
                }
            }
            

            // UAC goes between SFT and EVN, the same place ConsumeTextSegments pops it, so text
            // written here is read back in that order for v26 and later.
            if(this.UAC != null)
            {
                segments.Add(this.UAC.GetER7(options));
            }
            

            // EVN through PV2 follow in the same order as the pops, each written only when not
            // null.
            if(this.EVN != null)
            {
                segments.Add(this.EVN.GetER7(options));
            }
            

            if(this.PID != null)
            {
                segments.Add(this.PID.GetER7(options));
            }
            

            if(this.PD1 != null)
            {
                segments.Add(this.PD1.GetER7(options));
            }
            

            if(this.PV1 != null)
            {
                segments.Add(this.PV1.GetER7(options));
            }
            

            if(this.PV2 != null)
            {
                segments.Add(this.PV2.GetER7(options));
            }
            

            // DB1 and OBX keep their array order: an array of two DB1 entries becomes two
            // consecutive DB1 lines before any OBX line.
            if(this.DB1 != null && this.DB1.Length > 0)
            {
                for (int x1 = 0; x1 < this.DB1.Length; x1++)
                {
                    segments.Add(this.DB1[x1].GetER7(options));
                }
            }
            

            if(this.OBX != null && this.OBX.Length > 0)
            {
                for (int x24 = 0; x24 < this.OBX.Length; x24++)
                {
                    segments.Add(this.OBX[x24].GetER7(options));
                }
            }
            

            // ROL is written once, as a block after OBX, matching the single ROL pop in
            // ConsumeTextSegments.
            if(this.ROL != null && this.ROL.Length > 0)
            {
                for (int x48 = 0; x48 < this.ROL.Length; x48++)
                {
                    segments.Add(this.ROL[x48].GetER7(options));
                }
            }
            

            if(this.PDA != null)
            {
                segments.Add(this.PDA.GetER7(options));
            }
            

            // ARV comes last among standard segments, after PDA, as in the v26 and later pop
            // order.
            if(this.ARV != null && this.ARV.Length > 0)
            {
                for (int x88 = 0; x88 < this.ARV.Length; x88++)
                {
                    segments.Add(this.ARV[x88].GetER7(options));
                }
            }
            
            // Z segments go after every standard segment, mirroring ConsumeTextSegments, which
            // reads them only after the version branch.
            segments.AddRange(GetZSegmentsER7(options));

            // Lines are joined with a carriage return and no trailing one. MSH, EVN and PID give
            // "MSH...\rEVN...\rPID...". With no segment set and no Z segments, String.Join returns
            // an empty string.
            return String.Join("\r", segments.ToArray());
        }
    }
}
