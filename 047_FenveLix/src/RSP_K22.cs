/*
 * Maps an HL7 RSP^K22 response message onto typed segment properties and converts it both ways
 * between segment text and objects. ConsumeTextSegments takes segments off a stack of text in the
 * order the selected HL7 version expects, fills the properties, and passes whatever is left to
 * Z-segment handling. GetER7 walks the same properties in one fixed order and joins their text
 * with carriage returns. Each property's per-version position, repeat and required flags sit in
 * HL7Field attributes. The static constructor builds one shared segment-to-required map from this
 * type, which MAP_OF_SEGMENT_TO_REQUIRED hands to the base class, and GetSegmentListForVersion
 * reports the segment names each version can hold.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using FenveLix;

namespace FenveLix
{
    /// <summary>
    /// Versions v24, v25, v251, v26, v27, v28 and v281 are the only ones the parsing and
    /// segment-list code recognise; for any other version no standard segment is read.
    /// </summary>
    [DataContract]
    public class RSP_K22: AbstractMessage 
    {
    
        /// <summary>
        /// Shared by every instance and filled once by the static constructor; instances never
        /// write to it and only return it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The message type is stamped only when MSH already exists at this point; if MSH is null,
        /// nothing here creates one and MessageType stays unset.
        /// </summary>
        public RSP_K22() {
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG() { MessageCode = "RSP", TriggerEvent = "K22" };
            }
            
        }
        /// <summary>
        /// The first argument of each HL7Field is the segment's position in that version. MSA is 2
        /// in v24, 3 in v25 and v251, and 4 in v26, v27, v28 and v281, because SFT and, from v26,
        /// UAC come before it.
        /// </summary>
        [DataMember( )][PropertyClassification( "MSA",2)][HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA" )][HL7Field( HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA" )][HL7Field( HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA" )][HL7Field( HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA" )][HL7Field( HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA" )][HL7Field( HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA" )][HL7Field( HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA" )] public MSA MSA { get; set; }
        /// <summary>
        /// Of MSA, ERR, QAK and QPD, ERR is the only one flagged not required in every version
        /// listed.
        /// </summary>
        [DataMember( )][PropertyClassification( "ERR",4)][HL7Field( HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR" )][HL7Field( HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "ERR" )][HL7Field( HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "ERR" )][HL7Field( HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "ERR" )][HL7Field( HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ERR" )][HL7Field( HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ERR" )][HL7Field( HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "ERR" )] public ERR ERR { get; set; }
        [DataMember( )][PropertyClassification( "QAK",6)][HL7Field( HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "QAK" )][HL7Field( HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "QAK" )][HL7Field( HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "QAK" )][HL7Field( HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "QAK" )][HL7Field( HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "QAK" )][HL7Field( HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "QAK" )][HL7Field( HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "QAK" )] public QAK QAK { get; set; }
        [DataMember( )][PropertyClassification( "QPD",7)][HL7Field( HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "QPD" )][HL7Field( HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "QPD" )][HL7Field( HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "QPD" )][HL7Field( HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "QPD" )][HL7Field( HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QPD" )][HL7Field( HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QPD" )][HL7Field( HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QPD" )] public QPD QPD { get; set; }
        /// <summary>
        /// Holds the repeated query-response groups, which ConsumeTextSegments fills in one call
        /// through ProcessGroupArray rather than a single-segment pop.
        /// </summary>
        [DataMember( )][PropertyClassification( "QUERY_RESPONSE",8)][HL7Field( HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_K22" )][HL7Field( HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_K22" )][HL7Field( HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_K22" )][HL7Field( HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_K22" )][HL7Field( HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_K21" )][HL7Field( HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_K21" )][HL7Field( HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "QUERY_RESPONSE_RSP_K21" )] public QUERY_RESPONSE_RSP_K22[] QUERY_RESPONSE { get; set; }
        /// <summary>
        /// DSC is the last standard segment read and written in every version, after the
        /// query-response groups.
        /// </summary>
        [DataMember( )][PropertyClassification( "DSC",20)][HL7Field( HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "DSC" )][HL7Field( HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "DSC" )][HL7Field( HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "DSC" )][HL7Field( HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "DSC" )][HL7Field( HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "DSC" )][HL7Field( HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "DSC" )][HL7Field( HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "DSC" )] public DSC DSC { get; set; }
        /// <summary>
        /// SFT has no v24 attribute, and the v24 branch of ConsumeTextSegments never reads it.
        /// </summary>
        [DataMember( )][PropertyClassification( "SFT",2)][HL7Field( HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT" )][HL7Field( HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT" )][HL7Field( HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT" )][HL7Field( HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT" )][HL7Field( HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT" )][HL7Field( HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT" )] public SFT[] SFT { get; set; }
        /// <summary>
        /// UAC is mapped only for v26, v27, v28 and v281, so it stays null after parsing v24, v25
        /// or v251.
        /// </summary>
        [DataMember( )][PropertyClassification( "UAC",3)][HL7Field( HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC" )][HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC" )][HL7Field( HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC" )][HL7Field( HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC" )] public UAC UAC { get; set; }
        
        /// <summary>
        /// The call order inside a branch is the read order from the stack, so swapping two calls
        /// would ask for the wrong segment at that point. The version checks are separate if
        /// blocks, but options.Version equals at most one of them, so at most one branch runs. The
        /// method returns the same stack object it was given.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
            // v24 has no SFT or UAC, so MSA is the first segment this branch takes.
            if (HL7Version.v24 == options.Version)
            {
                this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA"); 
                this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD"); 
                // The groups must be read between QPD and DSC to match the positions in the
                // attributes.
                QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_K22>(availableData, options, "QUERY_RESPONSE");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            
            }
            // The v27, v28 and v281 branches read the same eight fields in the same order.
            if (HL7Version.v27 == options.Version)
            {
                // SFT and UAC are read first here, as their attributes give them
                // positions 2 and 3, ahead of MSA.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA"); 
                this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD"); 
                QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_K22>(availableData, options, "QUERY_RESPONSE");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            
            }
            // Same sequence as the v27 branch.
            if (HL7Version.v28 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA"); 
                this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD"); 
                QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_K22>(availableData, options, "QUERY_RESPONSE");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            
            }
            // v281 repeats the v28 sequence unchanged.
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA"); 
                this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD"); 
                QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_K22>(availableData, options, "QUERY_RESPONSE");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            
            }
            // v25 reads SFT at position 2 but has no UAC, so MSA follows SFT directly.
            if (HL7Version.v25 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA"); 
                this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD"); 
                QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_K22>(availableData, options, "QUERY_RESPONSE");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            
            }
            // v251 reads exactly as v25.
            if (HL7Version.v251 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA"); 
                this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD"); 
                QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_K22>(availableData, options, "QUERY_RESPONSE");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            
            }
            // v26 is the first version here with UAC, which gives the same order as v27 through
            // v281.
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA"); 
                this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD"); 
                QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_K22>(availableData, options, "QUERY_RESPONSE");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            
            }
            // Whatever the branch left on the stack goes to Z-segment handling. When no branch
            // matched, that is all of it. A null or empty stack skips the call.
            if (availableData != null && availableData.Count > 0)
                ConsumeZSegmentsFromText(availableData, options);

            // The caller gets back the same stack object, in whatever state the calls above left
            // it.
            return availableData;
        }
        

        /// <summary>
        /// Supplies the base class with the one map built in the static constructor rather than a
        /// per-instance copy.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Each call builds a fresh array, so a caller can change the result without affecting
        /// later calls. The lists include names such as PID, PD1, QRI and NK1 that have no property
        /// of their own on this class. v24 has no NK1, SFT or UAC, v25 and v251 add only SFT after
        /// DSC, and v26 adds UAC.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v24 == version)
            {
                return new string[]{"MSH","MSA","ERR","QAK","QPD","PID","PD1","QRI","DSC"};
            }else if (HL7Version.v27 == version)
            {
                return new string[]{"MSH","MSA","ERR","QAK","QPD","PID","PD1","QRI","NK1","DSC","SFT","UAC"};
            }else if (HL7Version.v28 == version)
            {
                return new string[]{"MSH","MSA","ERR","QAK","QPD","PID","PD1","QRI","NK1","DSC","SFT","UAC"};
            }else if (HL7Version.v281 == version)
            {
                return new string[]{"MSH","MSA","ERR","QAK","QPD","PID","PD1","QRI","NK1","DSC","SFT","UAC"};
            }else if (HL7Version.v25 == version)
            {
                return new string[]{"MSH","MSA","ERR","QAK","QPD","DSC","SFT"};
            }else if (HL7Version.v251 == version)
            {
                return new string[]{"MSH","MSA","ERR","QAK","QPD","DSC","SFT"};
            }else if (HL7Version.v26 == version)
            {
                return new string[]{"MSH","MSA","ERR","QAK","QPD","DSC","SFT","UAC"};
            }
            // An unrecognised version gets an empty array, not null.
            return new string[]{};
        }

        /// <summary>
        /// The same fixed name is returned whatever the version.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "RSP_K22"; } }

        /// <summary>
        /// Runs once before the class is first used, so SEGMENT_VERSION_REQUIRED_MAP is filled
        /// before any instance can return it.
        /// </summary>
        static RSP_K22() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // SetupStaticPropertyMap receives the type itself, so the map's entries come from
            // RSP_K22's declared members, not from any instance.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RSP_K22));
        }
        /// <summary>
        /// Writes the segments in a fixed order: MSH, SFT, UAC, MSA, ERR, QAK, QPD, the
        /// query-response groups, DSC, then any Z segments. Each present segment becomes one entry in
        /// the output.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) 
        {
            // Collects one string per present segment or group; they are joined at the end.
            List<string> m = new List<string>();
            // Null segments are skipped without error, so a message missing MSA or QPD still
            // produces text, just without them.
            if (this.MSH != null)
            {
                m.Add(this.MSH.GetER7(options));
            }
            
            // SFT is written right after MSH, mirroring the read order in ConsumeTextSegments and
            // its attribute position.
            if (this.SFT != null && 0 != this.SFT.Length)
            {
                for (int r = 0; r < this.SFT.Length; r++)
                {
                    m.Add(this.SFT[r].GetER7(options));
                }
            }
            
            // The order here does not depend on options.Version: a UAC set by hand on a v25
            // message is still written, even though parsing v25 never fills it.
            if (this.UAC != null)
            {
                m.Add(this.UAC.GetER7(options));
            }
            
            if (this.MSA != null)
            {
                m.Add(this.MSA.GetER7(options));
            }
            
            if (this.ERR != null)
            {
                m.Add(this.ERR.GetER7(options));
            }
            
            if (this.QAK != null)
            {
                m.Add(this.QAK.GetER7(options));
            }
            
            if (this.QPD != null)
            {
                m.Add(this.QPD.GetER7(options));
            }
            
            // Each group adds one entry, produced by its own GetER7, in array order.
            if (QUERY_RESPONSE != null && 0 != QUERY_RESPONSE.Length)
            {
                for (int r = 0; r < QUERY_RESPONSE.Length; r++)
                {
                    m.Add(QUERY_RESPONSE[r].GetER7(options));
                }
            }
            
            if (this.DSC != null)
            {
                m.Add(this.DSC.GetER7(options));
            }
            
            // Z segments always come last, after DSC.
            m.AddRange(GetZSegmentsER7(options));
            // Entries are joined with a carriage return and no trailing one. With MSH, MSA, QAK
            // and QPD present and no Z segments, the result is four segments separated by three
            // carriage returns. If nothing at all was added, the result is an empty string.
            return string.Join("\r", m.ToArray());
        }
    }
}
