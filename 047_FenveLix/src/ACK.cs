/*
 * Models the ACK message: it holds the optional SFT, UAC and ERR segments and the required MSA
 * segment as properties, reads them from a stack of segment strings and writes them back as ER7
 * text. Parsing and the HL7Field attributes are keyed by HL7Version, so the segments expected and
 * their positions change with the version in the parser options. A static map is built once from
 * typeof(ACK) and handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED. Segments left after
 * the known ones go to ConsumeZSegmentsFromText, and GetER7 appends the Z segment text after the
 * known segments.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
namespace FenveLix
{
    /// <summary>
    /// HL7 Message Entity for ACK. This type is part of the HL7 specification and will not be persisted directly
    /// See <see cref="AbstractMessage"/> for the abstract class this is derived from.
    /// </summary> 
    [ DataContract ]
    public class ACK : AbstractMessage
    {
        /// <summary>
        /// Shared by every ACK instance: the static constructor creates it and fills it through
        /// SetupStaticPropertyMap, and the MAP_OF_SEGMENT_TO_REQUIRED override returns this same
        /// dictionary, so ACK keeps its own map apart from other types.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// The base constructor runs first. The message type is stamped only if it leaves MSH
        /// non-null, giving MessageCode "ACK" with an empty TriggerEvent. An MSH assigned later is
        /// not touched by this constructor.
        /// </summary>
        public ACK():base()
        {
            if (this.MSH != null) {
                this.MSH.MessageType = new MSG() { MessageCode = "ACK", TriggerEvent = "" };
            }
        }
        /// <summary>
        /// The position in each HL7Field attribute counts the segments before MSA in that version.
        /// MSH then MSA gives 2 in v231 and v24, adding SFT gives 3 in v25 and v251, and adding SFT
        /// and UAC gives 4 from v26 on, which matches the read order in ConsumeTextSegments.
        /// </summary>
        [ DataMember ]
        [ PropertyClassification ( "MSA", 2 )]
        [ HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA") ]
        [ HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA") ]
        [ HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA") ]
        [ HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA") ]
        [ HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA") ]
        [ HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA") ]
        [ HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA") ]
        [ HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA") ]
        public MSA MSA { get; set; }
        /// <summary>
        /// ERR is marked repeating only from v25 on, but it is held as an array and read with the
        /// array helper in every version, so v231 and v24 also store it as an array.
        /// </summary>
        [ DataMember ]
        [ PropertyClassification ( "ERR", 3 )]
        [ HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "ERR") ]
        [ HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR") ]
        [ HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "ERR") ]
        [ HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "ERR") ]
        [ HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "ERR") ]
        [ HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "ERR") ]
        [ HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "ERR") ]
        [ HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "ERR") ]
        public ERR[] ERR { get; set; }
        /// <summary>
        /// SFT has attributes only for v25 and later, and ConsumeTextSegments does not assign it
        /// for v231 or v24.
        /// </summary>
        [ DataMember ]
        [ PropertyClassification ( "SFT", 2 )]
        [ HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT") ]
        [ HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT") ]
        [ HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT") ]
        [ HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT") ]
        [ HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT") ]
        [ HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT") ]
        public SFT[] SFT { get; set; }
        /// <summary>
        /// UAC exists only from v26 on, at position 3 between SFT and MSA, and is read with the
        /// single-segment helper.
        /// </summary>
        [ DataMember ]
        [ PropertyClassification ( "UAC", 3 )]
        [ HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC") ]
        [ HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC") ]
        [ HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC") ]
        [ HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC") ]
        public UAC UAC { get; set; }
        
        /// <summary>
        /// Fills the properties from availableData and returns that same stack. Every call in a
        /// block shares the one stack, so the order of calls is the order in which the segments are
        /// expected, and it follows the positions in the HL7Field attributes.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // The blocks are separate ifs, but options.Version can match at most one of them. A
            // version with no block, such as v23, assigns none of the properties.
            if (HL7Version.v231 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA >( availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR >( availableData, options, "ERR");
            }
            if (HL7Version.v24 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA >( availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR >( availableData, options, "ERR");
            }
            if (HL7Version.v25 == options.Version)
            {
                // From v25 the SFT entries are read before MSA, matching SFT's position 2 against
                // MSA's position 3.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT >( availableData, options, "SFT");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA >( availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR >( availableData, options, "ERR");
            }
            if (HL7Version.v251 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT >( availableData, options, "SFT");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA >( availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR >( availableData, options, "ERR");
            }
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT >( availableData, options, "SFT");
                // From v26 the optional UAC sits between SFT and MSA, so it is read before MSA.
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC >( availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA >( availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR >( availableData, options, "ERR");
            }
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT >( availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC >( availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA >( availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR >( availableData, options, "ERR");
            }
            if (HL7Version.v28 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT >( availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC >( availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA >( availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR >( availableData, options, "ERR");
            }
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT >( availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC >( availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA >( availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR >( availableData, options, "ERR");
            }

            // Only a non-null, non-empty stack is passed on, so Z segments come only from what
            // remains after the known segments.
            if (availableData != null && availableData.Count >0 )
            {
                  ConsumeZSegmentsFromText( availableData, options);
            }
            return availableData;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// The lists start with MSH, then name the segments the version allows. For example v25
        /// gives MSH, MSA, ERR, SFT. A version not listed gets an empty array rather than null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // These lists give MSA, ERR, SFT, UAC after MSH, which is not the order in which they
            // are read or written. For v26 the text order is MSH, SFT, UAC, MSA, ERR.
            if (HL7Version.v231 == version)
            {
                return new string[]{"MSH","MSA","ERR"};
            }
            else if (HL7Version.v24 == version)
            {
                return new string[]{"MSH","MSA","ERR"};
            }
            else if (HL7Version.v25 == version)
            {
                return new string[]{"MSH","MSA","ERR","SFT"};
            }
            else if (HL7Version.v251 == version)
            {
                return new string[]{"MSH","MSA","ERR","SFT"};
            }
            else if (HL7Version.v26 == version)
            {
                return new string[]{"MSH","MSA","ERR","SFT","UAC"};
            }
            else if (HL7Version.v27 == version)
            {
                return new string[]{"MSH","MSA","ERR","SFT","UAC"};
            }
            else if (HL7Version.v28 == version)
            {
                return new string[]{"MSH","MSA","ERR","SFT","UAC"};
            }
            else if (HL7Version.v281 == version)
            {
                return new string[]{"MSH","MSA","ERR","SFT","UAC"};
            }
            return new string[0];
        }
       
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "ACK";
            }
        }
        
        /// <summary>
        /// Runs once before ACK is first used, so the shared map is filled before any instance or
        /// the MAP_OF_SEGMENT_TO_REQUIRED getter reads it.
        /// </summary>
        static ACK()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ACK));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> stringsToReturn = new List<string>();
            // Segments are written in a fixed order: MSH, SFT entries, UAC, MSA, then ERR entries.
            // Set properties are written even when the chosen version does not define them.
            if (this.MSH != null) 
            {
                stringsToReturn.Add(this.MSH.GetER7(options));
            }
            // Null arrays and a null UAC are skipped, an empty SFT array adds nothing, and each
            // array entry becomes its own segment string.
            if ( SFT != null )
            {
                foreach ( SFT sft in SFT )
                {
                    stringsToReturn.Add(sft.GetER7(options));
                }
            }
            if ( UAC != null )
            {
                stringsToReturn.Add(UAC.GetER7(options));
            }
            if ( MSA != null )
            {
                stringsToReturn.Add(MSA.GetER7(options));
            }
            if ( ERR != null )
            {
                foreach ( ERR err in ERR )
                {
                    stringsToReturn.Add(err.GetER7(options));
                }
            }
            
            // ADDING Z SEGMENTS AT EOF AS WE CANT PREDICT LOCATION
            stringsToReturn.AddRange (GetZSegmentsER7(options));
            // Strings are joined with carriage returns and no trailing one. With only MSH and MSA
            // set and no Z segments, the result is the MSH text, a carriage return, then the MSA
            // text. Unlike the group writer, this method does not drop empty strings.
            return string.Join("\r", stringsToReturn.ToArray());
        }
        
    }
}
