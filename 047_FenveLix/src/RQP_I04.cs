/*
 * Models an RQP message with trigger I04 and converts it to and from carriage-return-separated ER7
 * text for nine listed versions. ConsumeTextSegments takes a stack of segment strings and fills
 * the members by popping them in a per-version order. Whatever is left on the stack goes to the
 * Z-segment step. GetER7 walks the same members in one fixed order and joins their text. The
 * HL7Field attributes record each member's position number, repeat flag and required flag per
 * version, and the static constructor registers the type in a map that all instances share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// Marked for data-contract serialization, so only the DataMember-tagged segment properties
    /// take part; the static required map is not serialized.
    /// </summary>
    [DataContract]
	public class RQP_I04:AbstractMessage
	{
		/// <summary>
		/// Being static, this is one map per class, shared by every instance. The initializer
		/// creates it empty, and the static constructor fills it before any instance or static
		/// member can use it.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP=new Dictionary<string, bool>();
		/// <summary>
		/// The message type is set only when the base constructor has left MSH non-null; otherwise
		/// no code or trigger is written here.
		/// </summary>
		public RQP_I04():base()
		{
		    if (MSH != null)
		    {
                // Code and trigger are fixed, so any instance built here with an MSH present
                // reports RQP and I04, whatever version options later select.
                MSH.MessageType = new MSG() { MessageCode = "RQP", TriggerEvent = "I04" };
            }
		}


        /// <summary>
        /// Position 2 in v23 to v24, 3 in v25 and v251, and 4 from v26 on, each step making room
        /// for SFT at 2 and then UAC at 3. It repeats in every version and is marked required in
        /// all but v26, v27 and v28.
        /// </summary>
        [DataMember]
        [PropertyClassification("PROVIDER", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.True, "PROVIDER_RQP_I04")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.True, "PROVIDER_RQP_I04")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.True, "PROVIDER_RQP_I04")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.True, "PROVIDER_RQP_I04")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.True, "PROVIDER_RQP_I04")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "PROVIDER_RQP_I04")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "PROVIDER_RQP_I04")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "PROVIDER_RQP_I04")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.True, "PROVIDER_RQP_I04")]
        public PROVIDER_RQP_I04[] PROVIDER { get; set; }


        /// <summary>
        /// The single patient segment. Its position number goes from 10 to 7 at v25 and to 8 from
        /// v26, yet in every version it is parsed right after the PROVIDER groups. It is required
        /// throughout.
        /// </summary>
        [DataMember]
        [PropertyClassification("PID", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }


        /// <summary>
        /// Optional and repeating in all versions; it is read and written after PID and before GT1,
        /// matching the rising position numbers 13, 18 and 23 used in v23 to v24.
        /// </summary>
        [DataMember]
        [PropertyClassification("NK1", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        public NK1[] NK1 { get; set; }


        /// <summary>
        /// Optional and repeating; GT1 keeps its slot between NK1 and NTE in every version's parse
        /// branch and in GetER7.
        /// </summary>
        [DataMember]
        [PropertyClassification("GT1", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "GT1")]
        public GT1[] GT1 { get; set; }


        /// <summary>
        /// Last of the body members in both parse and write order, so only what remains on the
        /// stack after it reaches the Z-segment step.
        /// </summary>
        [DataMember]
        [PropertyClassification("NTE", 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }


        /// <summary>
        /// Present only from v25; earlier branches never read it, so it stays null and GetER7
        /// writes nothing for it.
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
        /// Present only from v26, single and optional; its position 3 falls between SFT and
        /// PROVIDER, which is the order the v26 to v281 branches pop in.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }


        /// <summary>
        /// Pops segments off the stack in a fixed order for the version in options. A version with
        /// no branch consumes nothing here and leaves every segment for the trailing Z-segment
        /// step. The order inside each branch matters because each call pops from the top of the
        /// same stack.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
            // v23, v231 and v24 share one sequence starting with the PROVIDER groups, as nothing
            // else sits at a lower position in these versions.
            if(HL7Version.v23.Equals(options.Version))
            {
                // The group array is filled before PID is popped, so the PID step only sees what
                // the group step leaves on top of the stack.
                PROVIDER = ProcessGroupArray<PROVIDER_RQP_I04>(availableData, options, "PROVIDER");
                // PID uses the single-segment call and NK1, GT1 and NTE the array calls, matching
                // each member's repeat flag in its attributes.
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }

            // Same sequence as the v23 branch. Each if tests a distinct version, so at most one
            // branch runs for a given options.Version.
            if(HL7Version.v231.Equals(options.Version))
            {
                PROVIDER = ProcessGroupArray<PROVIDER_RQP_I04>(availableData, options, "PROVIDER");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }

            // Same sequence as v23; SFT and UAC stay null because they have no position in v24.
            if(HL7Version.v24.Equals(options.Version))
            {
                PROVIDER = ProcessGroupArray<PROVIDER_RQP_I04>(availableData, options, "PROVIDER");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }

            // From v25 the sequence starts with SFT; the remaining pops are unchanged from v24.
            if(HL7Version.v25.Equals(options.Version))
            {
                // SFT is read first here, as its position number (2) is lower
                // than PROVIDER's.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // PROVIDER now follows SFT, matching its position number 3 in v25.
                PROVIDER = ProcessGroupArray<PROVIDER_RQP_I04>(availableData, options, "PROVIDER");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }

            // Same sequence as the v25 branch.
            if(HL7Version.v251.Equals(options.Version))
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                PROVIDER = ProcessGroupArray<PROVIDER_RQP_I04>(availableData, options, "PROVIDER");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }

            // From v26 on, UAC is popped between SFT and PROVIDER, following positions 2, 3 and 4;
            // reordering these pops changes which segment each call receives.
            if(HL7Version.v26.Equals(options.Version))
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC is read as one segment because it does not repeat in any version.
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PROVIDER = ProcessGroupArray<PROVIDER_RQP_I04>(availableData, options, "PROVIDER");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }

            // Same sequence as the v26 branch.
            if(HL7Version.v27.Equals(options.Version))
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PROVIDER = ProcessGroupArray<PROVIDER_RQP_I04>(availableData, options, "PROVIDER");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }

            // Same sequence as the v26 branch.
            if(HL7Version.v28.Equals(options.Version))
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PROVIDER = ProcessGroupArray<PROVIDER_RQP_I04>(availableData, options, "PROVIDER");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }

            // Same sequence as the v26 branch.
            if(HL7Version.v281.Equals(options.Version))
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PROVIDER = ProcessGroupArray<PROVIDER_RQP_I04>(availableData, options, "PROVIDER");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }

            // The null test guards the Count read, and an empty stack skips the Z-segment step
            // entirely.
            if(availableData != null && availableData.Count > 0)
			{
				// Works on the same stack, so it sees only the segments still on top after the
				// last pop of the chosen branch.
				ConsumeZSegmentsFromText(availableData, options);
			}
			
			// The caller gets back the same Stack instance it passed in, in whatever state the
			// pops and the Z step left it.
			return availableData;
            
		}

        /// <summary>
        /// Returns the static map, so every instance reports the one table built in the static
        /// constructor.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get{return SEGMENT_VERSION_REQUIRED_MAP;}
		}

        /// <summary>
        /// Segment names per version. PRD and CTD appear where the properties hold PROVIDER groups,
        /// and the later segments SFT and UAC are appended at the end rather than at their write
        /// position; v26, for example, yields nine names. Any other version yields an empty array,
        /// never null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if(HL7Version.v23.Equals(version)) { return new string[] {"MSH","PRD","CTD","PID","NK1","GT1","NTE"}; }
			else if(HL7Version.v231.Equals(version)) { return new string[] {"MSH","PRD","CTD","PID","NK1","GT1","NTE"}; }
			else if(HL7Version.v24.Equals(version)) { return new string[] {"MSH","PRD","CTD","PID","NK1","GT1","NTE"}; }
			else if(HL7Version.v25.Equals(version)) { return new string[] {"MSH","PRD","CTD","PID","NK1","GT1","NTE","SFT"}; }
			else if(HL7Version.v251.Equals(version)) { return new string[] {"MSH","PRD","CTD","PID","NK1","GT1","NTE","SFT"}; }
			else if(HL7Version.v26.Equals(version)) { return new string[] {"MSH","PRD","CTD","PID","NK1","GT1","NTE","SFT","UAC"}; }
			else if(HL7Version.v27.Equals(version)) { return new string[] {"MSH","PRD","CTD","PID","NK1","GT1","NTE","SFT","UAC"}; }
			else if(HL7Version.v28.Equals(version)) { return new string[] {"MSH","PRD","CTD","PID","NK1","GT1","NTE","SFT","UAC"}; }
			else if(HL7Version.v281.Equals(version)) { return new string[] {"MSH","PRD","CTD","PID","NK1","GT1","NTE","SFT","UAC"}; }
			return new string[] {};
		}

        /// <summary>
        /// A fixed name shared by all instances, matching the message code and trigger set in the
        /// constructor.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get {return "RQP_I04";}
        }

		/// <summary>
		/// Runs once, before the first instance is created or a static member is used, and
		/// registers this type against the shared map; the field initializer has already created
		/// the empty dictionary by then.
		/// </summary>
		static RQP_I04()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RQP_I04));
			

		}

		/// <summary>
		/// Writes segments in a fixed order, one per line, joined by a carriage return. Null or
		/// empty members are skipped, so an empty message yields just MSH plus any Z segments. SFT
		/// and UAC are written right after MSH, which follows the parse order above and the
		/// position numbers.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments=new List<string>();
			if (MSH != null)
			{
				segments.Add(MSH.GetER7(options));
			}
			// SFT items are written in array order, and an empty array gives no lines, the same as
			// null.
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for (var p = 0; p < this.SFT.Length; p++)
				{
					segments.Add(this.SFT[p].GetER7(options));
				}
			}
			if (this.UAC != null)
			{
				segments.Add(this.UAC.GetER7(options));
			}
			// Each PROVIDER group renders its own text, which is added as one list entry in array
			// order.
			if (this.PROVIDER != null && this.PROVIDER.Length > 0)
			{
				for (var d = 0; d < this.PROVIDER.Length; d++)
				{
					segments.Add(this.PROVIDER[d].GetER7(options));
				}
			}
			if (this.PID != null)
			{
				segments.Add(this.PID.GetER7(options));
			}
			if (this.NK1 != null && this.NK1.Length > 0)
			{
				for (var g = 0; g < this.NK1.Length; g++)
				{
					segments.Add(this.NK1[g].GetER7(options));
				}
			}
			if (this.GT1 != null && this.GT1.Length > 0)
			{
				for (var j = 0; j < this.GT1.Length; j++)
				{
					segments.Add(this.GT1[j].GetER7(options));
				}
			}
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (var m = 0; m < this.NTE.Length; m++)
				{
					segments.Add(this.NTE[m].GetER7(options));
				}
			}
			// Z segments come after NTE, so they end the output whatever the body members hold.
			segments.AddRange(this.GetZSegmentsER7(options));

			// No trailing carriage return is added: for MSH, one PID and two NTE the list holds
			// four entries and the result contains three separators.
			return String.Join("\r", segments.ToArray());
		}

    }
}
