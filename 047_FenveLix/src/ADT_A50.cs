/*
 * Models an HL7 v2 ADT^A50 message as a set of segment properties and converts it in both
 * directions. ConsumeTextSegments fills the properties from a stack of segment text, using a fixed
 * read order chosen by options.Version, and passes any leftover lines to the Z-segment reader.
 * GetER7 writes the same properties back out as text joined by carriage returns. A static map from
 * segment names to required flags is built once by SetupStaticPropertyMap and shared by every
 * instance through MAP_OF_SEGMENT_TO_REQUIRED. The HL7Field attributes on each property record
 * which versions carry that segment: SFT appears from 2.5 and UAC from 2.6.
 */
namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using FenveLix;
    using WelriFen.DataTypes;
    using System.Runtime.Serialization;
    
    using TorveNor.Design.Properties;

    /// <summary>
    /// DataContract is set, so in this class the seven properties marked DataMember (EVN, PID, PD1,
    /// MRG, PV1, SFT and UAC) are the ones that data-contract serialization picks up.
    /// </summary>
    [DataContract()]
    public class ADT_A50 : AbstractMessage
    {
        /// <summary>
        /// All instances share this map. The static constructor fills it once and
        /// MAP_OF_SEGMENT_TO_REQUIRED returns it, so any change to its entries is seen by every
        /// ADT_A50.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        public ADT_A50()
        {
            // The base constructor has already run at this point, so MSH is whatever
            // AbstractMessage created. If MSH is null, no message type is stamped and nothing
            // fails.
            if (this.MSH != null)
            {
                // This replaces the whole message-type value with code ADT and trigger A50, so a
                // new instance carries that type without the caller setting any MSH field.
                this.MSH.MessageType = new MSG() { MessageCode = "ADT", TriggerEvent = "A50" };
            }
        }
        
        
        /// <summary>
        /// Event Type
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
        /// Patient Identification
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
        /// Patient Additional Demographic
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
        /// Merge Patient Information
        /// </summary>
        [DataMember]
        [PropertyClassification("MRG", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "MRG")]
        public MRG MRG { get; set; }
        
        
        /// <summary>
        /// Patient Visit
        /// </summary>
        [DataMember]
        [PropertyClassification("PV1", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }
        
        
        /// <summary>
        /// Software Segment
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
        /// UAC has HL7Field entries only for 2.6 through 2.8.1 and is optional in each. The parser
        /// assigns it only in those version blocks, so for older versions it stays at whatever it
        /// held before.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        
        /// <summary>
        /// Reads this message's segments from availableData in the order the chosen version
        /// expects; MSH is not read here. Each version block is a straight run of calls, so the
        /// order of the calls is the order the segments are taken from the stack. For 2.5 that
        /// order is the SFT lines, then EVN, PID, PD1, MRG and PV1. Reordering the calls changes
        /// which text each helper sees. Each property is overwritten with whatever its helper
        /// returns.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // These are separate if statements, not an else-if chain. A version that matches none
            // of the checks reads no named segment here, and all of its text goes to the Z-segment
            // step below.
            if (HL7Version.v23 == options.Version)
            {
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            }
            // 2.3.1 reads the same five segments in the same order as 2.3.
            if (HL7Version.v231 == options.Version)
            {
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            }
            // 2.4 also uses the 2.3 sequence, with no SFT or UAC.
            if (HL7Version.v24 == options.Version)
            {
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            }
            // From 2.5 on, SFT is read before EVN and through the array helper, because the
            // property is declared repeatable. SFT is the only segment here that uses that helper.
            if (HL7Version.v25 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            }
            if (HL7Version.v251 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            }
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC is read right after SFT. This applies only to versions 2.6 through 2.8.1.
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                // EVN through PV1 follow in the same order as in the older versions, so the
                // version groups differ only in the segments read before EVN.
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            }
            // The 2.7, 2.8 and 2.8.1 blocks repeat the 2.6 sequence exactly. A change to the order
            // must be made in every block that should share it, and in GetSegmentListForVersion if
            // the set of names changes.
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            }
            if (HL7Version.v28 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            }
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            }

            // The null test comes first so that Count is never read on a null stack. When the
            // stack is null or every line has been consumed, the Z-segment reader is skipped.
            if (availableData != null && availableData.Count > 0)
            {
                // Whatever lines remain go to the base-class Z-segment reader, which receives this
                // same stack object.
                this.ConsumeZSegmentsFromText(availableData, options);
            }

            // Returns the same stack instance that was passed in, possibly null, in whatever state
            // the reads above left it, so the caller can see what was not consumed.
            return availableData;
        }

        /// <summary>
        /// Gives the base class the static map, so every instance answers with the one dictionary
        /// built in the static constructor.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Lists the segment names each version allows, with MSH first. The list grows
        /// with the version: six names for 2.3 to 2.4, seven with SFT for 2.5 and 2.5.1, and eight
        /// with UAC for 2.6 and later.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // Each call builds a new array, so a caller can change the array it receives without
            // affecting later calls. MSH is listed for every version, even though
            // ConsumeTextSegments never reads it.
            if (HL7Version.v23 == version)
            {
                return new string[] { "MSH", "EVN", "PID", "PD1", "MRG", "PV1" };
            }
            if (HL7Version.v231 == version)
            {
                return new string[] { "MSH", "EVN", "PID", "PD1", "MRG", "PV1" };
            }
            if (HL7Version.v24 == version)
            {
                return new string[] { "MSH", "EVN", "PID", "PD1", "MRG", "PV1" };
            }
            if (HL7Version.v25 == version)
            {
                return new string[] { "MSH", "EVN", "PID", "PD1", "MRG", "PV1", "SFT" };
            }
            if (HL7Version.v251 == version)
            {
                return new string[] { "MSH", "EVN", "PID", "PD1", "MRG", "PV1", "SFT" };
            }
            if (HL7Version.v26 == version)
            {
                return new string[] { "MSH", "EVN", "PID", "PD1", "MRG", "PV1", "SFT", "UAC" };
            }
            if (HL7Version.v27 == version)
            {
                return new string[] { "MSH", "EVN", "PID", "PD1", "MRG", "PV1", "SFT", "UAC" };
            }
            if (HL7Version.v28 == version)
            {
                return new string[] { "MSH", "EVN", "PID", "PD1", "MRG", "PV1", "SFT", "UAC" };
            }
            if (HL7Version.v281 == version)
            {
                return new string[] { "MSH", "EVN", "PID", "PD1", "MRG", "PV1", "SFT", "UAC" };
            }
            // A version not matched above gets an empty array rather than null, so callers can
            // loop over the result without a null check.
            return new string[] { };
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            // This is a fixed name for the message structure, returned whatever the version or
            // content.
            get { return "ADT_A50"; }
        }

        /// <summary>
        /// Runs once, before the first instance is created or any static member is used. This
        /// guarantees the shared map is filled before any instance can return it through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static ADT_A50()
        {
            // The dictionary starts empty and is then filled in place, so the field never points
            // to a half-built replacement.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Given typeof(ADT_A50), so the entries it adds belong to this message type and not to
            // another message's map.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A50));
        }

        /// <summary>
        /// Writes the message as ER7 text. Segments go out in a fixed order: MSH, every SFT, UAC,
        /// the others, then custom Z segments. Null segments are skipped rather than written as
        /// empty lines.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Segment strings are collected first and joined once at the end, so the separator
            // appears only between segments and never after the last one.
            List<string> segmentsToJoin = new List<string>();

            // MSH always goes out first when present. It comes from the base class, and the
            // constructor stamps its message type.
            if (this.MSH != null)
            {
                segmentsToJoin.Add(this.MSH.GetER7(options));
            }
            // An SFT array that is null or empty adds nothing. A non-empty array writes one line
            // per element in array order, so two entries give two lines between MSH and UAC. Each
            // element is expected to be non-null, because its GetER7 is called directly.
            if (this.SFT != null && this.SFT.Length > 0)
            {
                for (int i=0; i < this.SFT.Length; i++)
                {
                    segmentsToJoin.Add(this.SFT[i].GetER7(options));
                }
            }
            // UAC is written whenever it is set, even when options names a version before 2.6,
            // because GetER7 never checks options.Version when choosing which segments to write.
            if (this.UAC != null)
            {
                segmentsToJoin.Add(this.UAC.GetER7(options));
            }
            if (this.EVN != null)
            {
                segmentsToJoin.Add(this.EVN.GetER7(options));
            }
            if (this.PID != null)
            {
                segmentsToJoin.Add(this.PID.GetER7(options));
            }
            if (this.PD1 != null)
            {
                segmentsToJoin.Add(this.PD1.GetER7(options));
            }
            if (this.MRG != null)
            {
                segmentsToJoin.Add(this.MRG.GetER7(options));
            }
            if (this.PV1 != null)
            {
                segmentsToJoin.Add(this.PV1.GetER7(options));
            }
            // Z segments from the base class always come after every named segment, so custom
            // lines end the message.
            segmentsToJoin.AddRange(this.GetZSegmentsER7(options));
            // Segments are separated by a single carriage return. For example, a message with only
            // MSH and EVN set gives the MSH text, one CR, then the EVN text, with nothing after
            // it.
            return string.Join("\r", segmentsToJoin.ToArray());
        }
    }
}
