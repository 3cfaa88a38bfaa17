/*
 * Models one HL7 OMN^O07 message for versions 2.4 to 2.8.1, with each property holding a top-level
 * segment or repeating group tagged with per-version position, repeat and required flags.
 * ConsumeTextSegments pops segments from a shared stack in the wire order of the version in the
 * parser options and passes any leftovers to Z-segment handling. GetER7 turns the properties back
 * into carriage-return-separated text. A static constructor builds one segment-to-required map
 * that all instances share.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenveLix
{
    [DataContract]
    public class OMN_O07 : AbstractMessage
    {
        /// <summary>
        /// Built once by the static constructor; being static, one dictionary serves every OMN_O07
        /// instance, so a change made through one is seen by all.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Sets code OMN and trigger O07 only if MSH already exists when this runs; otherwise the
        /// message type is left unset here.
        /// </summary>
        public OMN_O07()
        {
            if( MSH != null )
			{
				MSH.MessageType = new MSG() { MessageCode = "OMN", TriggerEvent = "O07" };
			}
        }


        /// <summary>
        /// Each HL7Field gives one version's position, repeat flag, required flag and type name.
        /// Positions move with what comes before NTE: in v2.5 and v2.5.1 only SFT sits before it,
        /// at 2, so NTE is 3; from v2.6 UAC takes 3 and NTE becomes 4. On every property the
        /// classification number matches its earliest listed position.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("NTE", 4)]
        [HL7Field( HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE" )]
        [HL7Field( HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE" )]
        [HL7Field( HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE" )]
        [HL7Field( HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE" )]
        [HL7Field( HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE" )]
        [HL7Field( HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE" )]
        [HL7Field( HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE" )]
        public NTE[] NTE { get; set; }


        /// <summary>
        /// A repeating group filled through ProcessGroupArray; from v2.5 on it sits right after
        /// NTE, at 4, then at 5 once UAC exists.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("PATIENT", 7)]
        [HL7Field( HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "PATIENT_OMN_O07" )]
        [HL7Field( HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_OMN_O07" )]
        [HL7Field( HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_OMN_O07" )]
        [HL7Field( HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OMN_O07" )]
        [HL7Field( HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OMN_O07" )]
        [HL7Field( HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OMN_O07" )]
        [HL7Field( HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OMN_O07" )]
        public PATIENT_OMN_O07[] PATIENT { get; set; }


        /// <summary>
        /// Defined and read for v2.4 only; under any other version the property keeps whatever
        /// value it already had.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("GT1", 35)]
        [HL7Field( HL7Version.v24, 35, HL7Repeat.False, HL7Required.False, "GT1" )]
        public GT1 GT1 { get; set; }


        [DataMember]
        [PropertyClassificationAttribute("AL1", 39)]
        [HL7Field( HL7Version.v24, 39, HL7Repeat.True, HL7Required.False, "AL1" )]
        public AL1[] AL1 { get; set; }


        /// <summary>
        /// Flagged required in every listed version but v2.5.1, and no other top-level element here
        /// is flagged required. From v2.5 on it is the last element read.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("ORDER", 43)]
        [HL7Field( HL7Version.v24, 43, HL7Repeat.True, HL7Required.True, "ORDER_OMN_O07" )]
        [HL7Field( HL7Version.v25, 20, HL7Repeat.True, HL7Required.True, "ORDER_OMN_O07" )]
        [HL7Field( HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "ORDER_OMN_O07" )]
        [HL7Field( HL7Version.v26, 21, HL7Repeat.True, HL7Required.True, "ORDER_OMN_O07" )]
        [HL7Field( HL7Version.v27, 22, HL7Repeat.True, HL7Required.True, "ORDER_OMN_O07" )]
        [HL7Field( HL7Version.v28, 24, HL7Repeat.True, HL7Required.True, "ORDER_OMN_O07" )]
        [HL7Field( HL7Version.v281, 24, HL7Repeat.True, HL7Required.True, "ORDER_OMN_O07" )]
        public ORDER_OMN_O07[] ORDER { get; set; }


        /// <summary>
        /// v2.4 only, and the last segment that version's branch reads.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("BLG", 65)]
        [HL7Field( HL7Version.v24, 65, HL7Repeat.False, HL7Required.False, "BLG" )]
        public BLG BLG { get; set; }


        /// <summary>
        /// From v2.5 on it always sits at position 2 after MSH, so it is the first thing those
        /// branches pop.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("SFT", 2)]
        [HL7Field( HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field( HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field( HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field( HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field( HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field( HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        public SFT[] SFT { get; set; }


        /// <summary>
        /// A single segment from v2.6 on, at position 3, so it is read with the non-array pop
        /// helper.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("UAC", 3)]
        [HL7Field( HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field( HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field( HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        public UAC UAC { get; set; }



		/// <summary>
		/// Fills the properties from the stack and returns that same stack object, so the caller
		/// sees what is left. Only the branch for options.Version assigns anything, and properties
		/// that branch skips keep their current values. A version with no branch assigns nothing
		/// before the Z-segment step.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments( Stack<string> availableData, HL7ParserOptions options )
		{
			// These are separate ifs, but options.Version can equal only one constant, so at most
			// one branch runs. Each call takes from the top of the same stack, so the call order
			// must follow the segment order of the text.
			if( HL7Version.v24 == options.Version )
			{
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = ProcessGroupArray<PATIENT_OMN_O07>( availableData, options, "PATIENT" );
				GT1 = PopSegmentParseAndCheckRequired<GT1>( availableData, options, "GT1" );
				AL1 = PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1" );
				ORDER = ProcessGroupArray<ORDER_OMN_O07>( availableData, options, "ORDER" );
				BLG = PopSegmentParseAndCheckRequired<BLG>( availableData, options, "BLG" );
			}
			// v2.5 onward drop GT1, AL1 and BLG at this level and read SFT first; v2.6 onward
			// also read UAC right after it.
			if( HL7Version.v25 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = ProcessGroupArray<PATIENT_OMN_O07>( availableData, options, "PATIENT" );
				ORDER = ProcessGroupArray<ORDER_OMN_O07>( availableData, options, "ORDER" );
			}
			if( HL7Version.v251 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = ProcessGroupArray<PATIENT_OMN_O07>( availableData, options, "PATIENT" );
				ORDER = ProcessGroupArray<ORDER_OMN_O07>( availableData, options, "ORDER" );
			}
			if( HL7Version.v26 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				// UAC is popped between SFT and NTE, matching its position 3.
				UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = ProcessGroupArray<PATIENT_OMN_O07>( availableData, options, "PATIENT" );
				ORDER = ProcessGroupArray<ORDER_OMN_O07>( availableData, options, "ORDER" );
			}
			// v2.7, v2.8 and v2.8.1 repeat the v2.6 sequence unchanged.
			if( HL7Version.v27 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = ProcessGroupArray<PATIENT_OMN_O07>( availableData, options, "PATIENT" );
				ORDER = ProcessGroupArray<ORDER_OMN_O07>( availableData, options, "ORDER" );
			}
			if( HL7Version.v28 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = ProcessGroupArray<PATIENT_OMN_O07>( availableData, options, "PATIENT" );
				ORDER = ProcessGroupArray<ORDER_OMN_O07>( availableData, options, "ORDER" );
			}
			if( HL7Version.v281 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = ProcessGroupArray<PATIENT_OMN_O07>( availableData, options, "PATIENT" );
				ORDER = ProcessGroupArray<ORDER_OMN_O07>( availableData, options, "ORDER" );
			}
			// Only segments left after the branch reach ConsumeZSegmentsFromText; the null check
			// guards this call alone.
			if( availableData != null && availableData.Count > 0 )
			{
				ConsumeZSegmentsFromText( availableData, options );
			}
			return availableData;
		}


        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Returns a new array of every segment ID the message may hold for the version, including
        /// IDs such as PID and ORC that are not properties here; an unlisted version gets an empty
        /// array. The list is not in message order, since SFT and UAC come last, so treat it as a
        /// set.
        /// </summary>
        public override string[] GetSegmentListForVersion( HL7Version version )
		{
			if( HL7Version.v24 == version )
			{
				return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "RQD", "RQ1", "OBX", "BLG" };
			}
			else if( HL7Version.v25 == version )
			{
				// v2.5 adds TQ1, TQ2 and SFT to the v2.4 list, v2.6 appends UAC, v2.7 inserts PRT
				// and v2.8 adds ARV; v2.5.1 and v2.8.1 each repeat the list just before them.
				return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "RQD", "RQ1", "OBX", "TQ1", "TQ2", "BLG", "SFT" };
			}
			else if( HL7Version.v251 == version )
			{
				return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "RQD", "RQ1", "OBX", "TQ1", "TQ2", "BLG", "SFT" };
			}
			else if( HL7Version.v26 == version )
			{
				return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "RQD", "RQ1", "OBX", "TQ1", "TQ2", "BLG", "SFT", "UAC" };
			}
			else if( HL7Version.v27 == version )
			{
				return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "PRT", "ORC", "RQD", "RQ1", "OBX", "TQ1", "TQ2", "BLG", "SFT", "UAC" };
			}
			else if( HL7Version.v28 == version )
			{
				return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "PRT", "ARV", "ORC", "RQD", "RQ1", "OBX", "TQ1", "TQ2", "BLG", "SFT", "UAC" };
			}
			else if( HL7Version.v281 == version )
			{
				return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "PRT", "ARV", "ORC", "RQD", "RQ1", "OBX", "TQ1", "TQ2", "BLG", "SFT", "UAC" };
			} return new string[0];
		}
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "OMN_O07";
            }
        }
        /// <summary>
        /// Runs once, before the first instance or any static member use, so the map exists before
        /// any parse; the helper gets the empty dictionary and this type to fill it from.
        /// </summary>
        static OMN_O07()
		{
			OMN_O07.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( OMN_O07.SEGMENT_VERSION_REQUIRED_MAP, typeof( OMN_O07) );
		}
        /// <summary>
        /// Writes segments in one fixed order whatever the version, skipping null or empty entries,
        /// and joins them with a carriage return, the HL7 segment separator. SFT and UAC come right
        /// after MSH here, which matches the reading order.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Pieces are joined once at the end, so the result has no leading or trailing
            // separator: MSH plus two NTE segments gives "MSH...\rNTE...\rNTE...".
            List<string> m = new List<string>();
            if (MSH != null)
            {
                m.Add(MSH.GetER7(options));
            }

            if (SFT != null && SFT.Length != 0)
            {
                for (int i = 0; i < SFT.Length; i++)
                {
                    m.Add(SFT[i].GetER7(options));
                }
            }

            if (UAC != null)
            {
                m.Add(UAC.GetER7(options));
            }

            if (NTE != null && NTE.Length != 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    m.Add(NTE[i].GetER7(options));
                }
            }

            if (PATIENT != null && PATIENT.Length != 0)
            {
                for (int i = 0; i < PATIENT.Length; i++)
                {
                    m.Add(PATIENT[i].GetER7(options));
                }
            }

            // GT1 and AL1 land between PATIENT and ORDER, the same slots the v2.4 branch reads
            // them from.
            if (GT1 != null)
            {
                m.Add(GT1.GetER7(options));
            }

            if (AL1 != null && AL1.Length != 0)
            {
                for (int i = 0; i < AL1.Length; i++)
                {
                    m.Add(AL1[i].GetER7(options));
                }
            }

            if (ORDER != null && ORDER.Length != 0)
            {
                for (int i = 0; i < ORDER.Length; i++)
                {
                    m.Add(ORDER[i].GetER7(options));
                }
            }

            if (BLG != null)
            {
                m.Add(BLG.GetER7(options));
            }

            // Z-segments go last, as on the reading side, where they are handled only after the
            // standard segments.
            m.AddRange(GetZSegmentsER7(options));

            return string.Join("\r", m.ToArray());
        }

    }
}
