/*
 * Models a message whose header is tagged with message code RPR and trigger event I03. It holds an
 * MSA segment, repeating provider groups, PID and NTE segments, plus SFT from v2.5 and UAC from
 * v2.6. ConsumeTextSegments parses by popping segments off a shared stack in an order that depends
 * on the version, then passes any leftovers to Z-segment handling. GetER7 goes the other way,
 * joining segment text with carriage returns in one fixed order. A static dictionary built once
 * from the HL7Field attributes holds the per-version required flags, which the base type reads
 * through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using FenveLix;
using WelriFen.DataTypes;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract()]
    public class RPR_I03 : AbstractMessage
    {
        /// <summary>
        /// Built once by the static constructor and shared by every instance, so nothing should
        /// write to it per message.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The base constructor runs before this body, so MSH must already exist for the message
        /// type to be set; if MSH is null, the header gets no RPR/I03 code.
        /// </summary>
        public RPR_I03()
        {
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG()
                {
                    MessageCode = "RPR",
                    TriggerEvent = "I03"
                    
                };
                
            }
        }
        
        /// <summary>
        /// Each HL7Field gives a version, a position, whether the field repeats, and whether it is
        /// required. MSA moves from position 2 to 3 at v2.5 and to 4 at v2.6 because SFT and then
        /// UAC come before it. It is required in every listed version.
        /// </summary>
        [DataMember()]
        [PropertyClassification("MSA", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA")]
[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA")]
 public FenveLix.MSA MSA {get;set;}
   
        /// <summary>
        /// An array of group objects rather than segments. Only the v2.3.1 attribute marks it
        /// required, so that version's stricter rule comes from the attribute map, not from the
        /// parsing code.
        /// </summary>
        [DataMember()]
        [PropertyClassification("PROVIDER", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PROVIDER_RPR_I03")]
[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "PROVIDER_RPR_I03")]
[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PROVIDER_RPR_I03")]
[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PROVIDER_RPR_I03")]
[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PROVIDER_RPR_I03")]
[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PROVIDER_RPR_I03")]
[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PROVIDER_RPR_I03")]
[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PROVIDER_RPR_I03")]
[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PROVIDER_RPR_I03")]
 public PROVIDER_RPR_I03[] PROVIDER {get;set;}
   
        [DataMember()]
        [PropertyClassification("PID", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "PID")]
[HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "PID")]
[HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "PID")]
[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PID")]
[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "PID")]
[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PID")]
[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PID")]
[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "PID")]
[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "PID")]
 public FenveLix.PID[] PID {get;set;}
   
        [DataMember()]
        [PropertyClassification("NTE", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "NTE")]
 public FenveLix.NTE[] NTE {get;set;}
   
        /// <summary>
        /// SFT has no attribute for v2.3 to v2.4, and ConsumeTextSegments never reads it for those
        /// versions, so it stays null there.
        /// </summary>
        [DataMember()]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
 public FenveLix.SFT[] SFT {get;set;}
   
        /// <summary>
        /// A single optional segment that only v2.6 and later declare and parse.
        /// </summary>
        [DataMember()]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
 public FenveLix.UAC UAC {get;set;}
   
        /// <summary>
        /// The blocks compare against options.Version one by one, so at most one block runs. For an
        /// unknown version, nothing is popped and the whole stack goes to Z-segment handling.
        /// Within a block, each call takes from the top of the same stack, so the order of the
        /// calls decides which text each property can consume. The returned stack is the one passed
        /// in, holding whatever was not consumed.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v23 == options.Version)
            {
                // The order inside each block follows the HL7Field positions: MSA, then provider
                // groups, then PID, then NTE.
                this.MSA = PopSegmentParseAndCheckRequired<MSA>( availableData,  options, "MSA");
                // PROVIDER is a group type, so it goes through ProcessGroupArray instead of a
                // segment helper. The string passed is the group's key name, not a segment ID.
                PROVIDER = this.ProcessGroupArray<PROVIDER_RPR_I03>( availableData,   options, "PROVIDER");
                this.PID = PopSegmentParseAndCheckRequiredArray<PID>(availableData, options, "PID");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            // Same steps as v2.3. The only v2.3.1 difference in this class, PROVIDER being
            // required, lives in the attributes.
            if (HL7Version.v231 == options.Version)
            {
                this.MSA = PopSegmentParseAndCheckRequired<MSA>( availableData,  options, "MSA");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RPR_I03>( availableData,   options, "PROVIDER");
                this.PID = PopSegmentParseAndCheckRequiredArray<PID>(availableData, options, "PID");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            // Same four steps as v2.3, since v2.4 adds no segments here.
            if (HL7Version.v24 == options.Version)
            {
                this.MSA = PopSegmentParseAndCheckRequired<MSA>( availableData,  options, "MSA");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RPR_I03>( availableData,   options, "PROVIDER");
                this.PID = PopSegmentParseAndCheckRequiredArray<PID>(availableData, options, "PID");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            if (HL7Version.v25 == options.Version)
            {
						                        // From v2.5 on, SFT is read first in this
						                        // sequence, as its HL7Field position (2)
						                        // comes before MSA's. Moving this call changes which
						                        // text segments it can consume.
						                        this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,
                                                options, "SFT");
                this.MSA = PopSegmentParseAndCheckRequired<MSA>( availableData,  options, "MSA");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RPR_I03>( availableData,   options, "PROVIDER");
                this.PID = PopSegmentParseAndCheckRequiredArray<PID>(availableData, options, "PID");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            if (HL7Version.v251 == options.Version)
            {
						                        // Same order as v2.5: SFT first, then MSA and the
						                        // rest.
						                        this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,
                                                options, "SFT");
                this.MSA = PopSegmentParseAndCheckRequired<MSA>( availableData,  options, "MSA");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RPR_I03>( availableData,   options, "PROVIDER");
                this.PID = PopSegmentParseAndCheckRequiredArray<PID>(availableData, options, "PID");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            if (HL7Version.v26 == options.Version)
            {
						                        this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,
                                                options, "SFT");
                        // UAC is read after SFT and before MSA, matching its position 3 between
                        // SFT at 2 and MSA at 4.
                        this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = PopSegmentParseAndCheckRequired<MSA>( availableData,  options, "MSA");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RPR_I03>( availableData,   options, "PROVIDER");
                this.PID = PopSegmentParseAndCheckRequiredArray<PID>(availableData, options, "PID");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            if (HL7Version.v27 == options.Version)
            {
						                        this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,
                                                options, "SFT");
                        this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = PopSegmentParseAndCheckRequired<MSA>( availableData,  options, "MSA");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RPR_I03>( availableData,   options, "PROVIDER");
                this.PID = PopSegmentParseAndCheckRequiredArray<PID>(availableData, options, "PID");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            if (HL7Version.v28 == options.Version)
            {
						                        this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,
                                                options, "SFT");
                        this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = PopSegmentParseAndCheckRequired<MSA>( availableData,  options, "MSA");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RPR_I03>( availableData,   options, "PROVIDER");
                this.PID = PopSegmentParseAndCheckRequiredArray<PID>(availableData, options, "PID");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            if (HL7Version.v281 == options.Version)
            {
						                        this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,
                                                options, "SFT");
                        this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = PopSegmentParseAndCheckRequired<MSA>( availableData,  options, "MSA");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RPR_I03>( availableData,   options, "PROVIDER");
                this.PID = PopSegmentParseAndCheckRequiredArray<PID>(availableData, options, "PID");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            // Anything left after the version block is treated as Z segments. A null or empty
            // stack skips that step and is returned as it is.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }


        /// <summary>
        /// Gives the base parser the shared required-flag map for this message type.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
          return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Returns a list of segments given a version
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                return new string[]{"MSH", "MSA", "PRD", "CTD", "PID", "NTE"};
            }
            if (HL7Version.v231 == version)
            {
                return new string[]{"MSH", "MSA", "PRD", "CTD", "PID", "NTE"};
            }
            if (HL7Version.v24 == version)
            {
                return new string[]{"MSH", "MSA", "PRD", "CTD", "PID", "NTE"};
            }
            if (HL7Version.v25 == version)
            {
                // SFT, and UAC in later versions, are added at the end of the list. So this order
                // differs from the order ConsumeTextSegments reads segments and GetER7 writes
                // them.
                return new string[]{"MSH", "MSA", "PRD", "CTD", "PID", "NTE", "SFT"};
            }
            if (HL7Version.v251 == version)
            {
                return new string[]{"MSH", "MSA", "PRD", "CTD", "PID", "NTE", "SFT"};
            }
            if (HL7Version.v26 == version)
            {
                return new string[]{"MSH", "MSA", "PRD", "CTD", "PID", "NTE", "SFT", "UAC"};
            }
            if (HL7Version.v27 == version)
            {
                return new string[]{"MSH", "MSA", "PRD", "CTD", "PID", "NTE", "SFT", "UAC"};
            }
            if (HL7Version.v28 == version)
            {
                return new string[]{"MSH", "MSA", "PRD", "CTD", "PID", "NTE", "SFT", "UAC"};
            }
            if (HL7Version.v281 == version)
            {
                return new string[]{"MSH", "MSA", "PRD", "CTD", "PID", "NTE", "SFT", "UAC"};
            }
            // An unrecognized version gets an empty array rather than null, so callers can iterate
            // over the result without a check.
            return new string[]{};
        }
        
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                // Matches the class name and is fixed for every version.
                return "RPR_I03";
            }
        }

        static RPR_I03()
        {
            // pre-load the required status settings into a hash table
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Passing typeof(RPR_I03) means the attributes on this class's own properties fill the
            // map, not those of the base types.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RPR_I03));
        }

        /// <summary>
        /// Writes segments in a fixed order: MSH, SFT, UAC, MSA, provider groups, PID, NTE, then Z
        /// segments. Null single segments and null or empty arrays are skipped, so only populated
        /// parts appear. This output order is independent of the version passed in options.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Each entry holds the text of one segment or group, and the entries are joined at the
            // end.
            List<string> segments = new List<string>();

            if (this.MSH != null)
            {
                segments.Add(this.MSH.GetER7(options));
            }
            if (this.SFT != null && this.SFT.Length > 0)
            {
                // Entries are not checked for null, so a null element inside the array throws when
                // GetER7 is called on it.
                for(int i = 0; i < this.SFT.Length; i++)
                {
                    segments.Add(this.SFT[i].GetER7(options));
                }
            }
            if (this.UAC != null)
            {
                segments.Add(this.UAC.GetER7( options));
            }
            if (this.MSA != null)
            {
                segments.Add(this.MSA.GetER7( options));
            }
            // Each provider group writes its own text through its GetER7, which is added as one
            // entry at this point in the order.
            if (PROVIDER != null && PROVIDER.Length > 0)
            {
                for (int i = 0; i < PROVIDER.Length; i++)
                {
                    segments.Add(PROVIDER[i].GetER7(options));
                }
            }
            if (this.PID != null && this.PID.Length > 0)
            {
                for(int i = 0; i < this.PID.Length; i++)
                {
                    segments.Add(this.PID[i].GetER7(options));
                }
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for(int i = 0; i < this.NTE.Length; i++)
                {
                    segments.Add(this.NTE[i].GetER7(options));
                }
            }
            // Z segments always come last, after every typed segment.
            segments.AddRange(GetZSegmentsER7(options));
            // Entries are separated by a single carriage return with none at the end. For example,
            // a message with only MSH and MSA set gives the MSH text, a carriage return, then the
            // MSA text.
            return string.Join("\r",segments.ToArray());
        }
    }
}
