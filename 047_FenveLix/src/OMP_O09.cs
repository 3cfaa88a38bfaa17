/*
 * Represents an HL7 OMP^O09 message for versions 2.4 to 2.8.1 as properties for its top-level
 * segments and groups, each carrying per-version position, repeat and required flags. Parsing
 * enters through ConsumeTextSegments, which takes segments off a shared stack in the order the
 * chosen version defines and hands any remainder to Z-segment handling. GetER7 renders the
 * properties back to text in one fixed order. The required map is static, built once per type and
 * shared by all instances.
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
    public class OMP_O09 : AbstractMessage
    {
        /// <summary>
        /// Because it is static, every OMP_O09 shares this one dictionary; the static constructor
        /// fills it before any instance exists.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Writes code OMP and trigger O09 into MSH when MSH is already present; a null MSH leaves
        /// the message type unset.
        /// </summary>
        public OMP_O09()
        {
            if( MSH != null )
			{
				MSH.MessageType = new MSG() { MessageCode = "OMP", TriggerEvent = "O09" };
			}
        }


        /// <summary>
        /// Positions track the segments ahead of NTE. With only SFT at 2 in v2.5 and v2.5.1, NTE is
        /// 3; with SFT at 2 and UAC at 3 from v2.6 on, NTE is 4.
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
        /// A group array parsed by ProcessGroupArray; from v2.5 it sits right after NTE, at
        /// position 4, or 5 once UAC is present.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("PATIENT", 7)]
        [HL7Field( HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "PATIENT_OMP_O09" )]
        [HL7Field( HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_OMP_O09" )]
        [HL7Field( HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_OMP_O09" )]
        [HL7Field( HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OMP_O09" )]
        [HL7Field( HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OMP_O09" )]
        [HL7Field( HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OMP_O09" )]
        [HL7Field( HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OMP_O09" )]
        public PATIENT_OMP_O09[] PATIENT { get; set; }


        /// <summary>
        /// Only v2.4 defines and reads GT1; under other versions the property keeps its existing
        /// value.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("GT1", 35)]
        [HL7Field( HL7Version.v24, 35, HL7Repeat.False, HL7Required.False, "GT1" )]
        public GT1 GT1 { get; set; }


        /// <summary>
        /// Also v2.4 only, and read between GT1 and the ORDER group.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AL1", 39)]
        [HL7Field( HL7Version.v24, 39, HL7Repeat.True, HL7Required.False, "AL1" )]
        public AL1[] AL1 { get; set; }


        /// <summary>
        /// The required flag varies by version: True for v2.4, v2.5, v2.6 and v2.8, False for
        /// v2.5.1, v2.7 and v2.8.1. From v2.5 on it is the last element read; in v2.4, FT1 and BLG
        /// follow it.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("ORDER", 43)]
        [HL7Field( HL7Version.v24, 43, HL7Repeat.True, HL7Required.True, "ORDER_OMP_O09" )]
        [HL7Field( HL7Version.v25, 20, HL7Repeat.True, HL7Required.True, "ORDER_OMP_O09" )]
        [HL7Field( HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "ORDER_OMP_O09" )]
        [HL7Field( HL7Version.v26, 21, HL7Repeat.True, HL7Required.True, "ORDER_OMP_O09" )]
        [HL7Field( HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "ORDER_OMP_O09" )]
        [HL7Field( HL7Version.v28, 27, HL7Repeat.True, HL7Required.True, "ORDER_OMP_O09" )]
        [HL7Field( HL7Version.v281, 27, HL7Repeat.True, HL7Required.False, "ORDER_OMP_O09" )]
        public ORDER_OMP_O09[] ORDER { get; set; }


        /// <summary>
        /// v2.4 only and repeatable, at position 76 between ORDER at 43 and BLG at 80; it is both
        /// read and written in that slot.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("FT1", 76)]
        [HL7Field( HL7Version.v24, 76, HL7Repeat.True, HL7Required.False, "FT1" )]
        public FT1[] FT1 { get; set; }


        [DataMember]
        [PropertyClassificationAttribute("BLG", 80)]
        [HL7Field( HL7Version.v24, 80, HL7Repeat.False, HL7Required.False, "BLG" )]
        public BLG BLG { get; set; }


        /// <summary>
        /// Position 2 in every version that has it, so it is popped first from v2.5 on.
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
        /// A single segment from v2.6 on, popped right after SFT.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("UAC", 3)]
        [HL7Field( HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field( HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field( HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        public UAC UAC { get; set; }



		/// <summary>
		/// Assigns properties from the stack of remaining segments and returns the same stack
		/// object. At most one branch runs, since options.Version equals one constant; properties
		/// outside that branch keep their values, and an unlisted version goes straight to the
		/// Z-segment step.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments( Stack<string> availableData, HL7ParserOptions options )
		{
			// Each call takes from the top of the same stack, so this sequence must keep the order
			// the segments have in v2.4 text.
			if( HL7Version.v24 == options.Version )
			{
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = ProcessGroupArray<PATIENT_OMP_O09>( availableData, options, "PATIENT" );
				GT1 = PopSegmentParseAndCheckRequired<GT1>( availableData, options, "GT1" );
				AL1 = PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1" );
				ORDER = ProcessGroupArray<ORDER_OMP_O09>( availableData, options, "ORDER" );
				// FT1 is read only here, after ORDER and before BLG.
				FT1 = PopSegmentParseAndCheckRequiredArray<FT1>( availableData, options, "FT1" );
				BLG = PopSegmentParseAndCheckRequired<BLG>( availableData, options, "BLG" );
			}
			// From v2.5 the branch reads only SFT, NTE, PATIENT and ORDER; GT1, AL1, FT1 and BLG
			// are not read at this level.
			if( HL7Version.v25 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = ProcessGroupArray<PATIENT_OMP_O09>( availableData, options, "PATIENT" );
				ORDER = ProcessGroupArray<ORDER_OMP_O09>( availableData, options, "ORDER" );
			}
			// v2.5.1 repeats the v2.5 sequence.
			if( HL7Version.v251 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = ProcessGroupArray<PATIENT_OMP_O09>( availableData, options, "PATIENT" );
				ORDER = ProcessGroupArray<ORDER_OMP_O09>( availableData, options, "ORDER" );
			}
			if( HL7Version.v26 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				// UAC is read after SFT from v2.6 on, matching its position 3.
				UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = ProcessGroupArray<PATIENT_OMP_O09>( availableData, options, "PATIENT" );
				ORDER = ProcessGroupArray<ORDER_OMP_O09>( availableData, options, "ORDER" );
			}
			// v2.7, v2.8 and v2.8.1 use the v2.6 sequence unchanged.
			if( HL7Version.v27 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = ProcessGroupArray<PATIENT_OMP_O09>( availableData, options, "PATIENT" );
				ORDER = ProcessGroupArray<ORDER_OMP_O09>( availableData, options, "ORDER" );
			}
			if( HL7Version.v28 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = ProcessGroupArray<PATIENT_OMP_O09>( availableData, options, "PATIENT" );
				ORDER = ProcessGroupArray<ORDER_OMP_O09>( availableData, options, "ORDER" );
			}
			if( HL7Version.v281 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = ProcessGroupArray<PATIENT_OMP_O09>( availableData, options, "PATIENT" );
				ORDER = ProcessGroupArray<ORDER_OMP_O09>( availableData, options, "ORDER" );
			}
			// Leftovers after the version branch go to ConsumeZSegmentsFromText; an empty or null
			// stack skips the call.
			if( availableData != null && availableData.Count > 0 )
			{
				ConsumeZSegmentsFromText( availableData, options );
			}
			return availableData;
		}


        /// <summary>
        /// Returns the static map itself, not a copy, so code working through the base type sees
        /// the shared data.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Returns a fresh array on each call, holding every segment ID the message may contain for
        /// the version, including IDs like ORC and RXO that are not properties of this class; any
        /// other version yields an empty array. The IDs are not in message order, because SFT and
        /// UAC close the list.
        /// </summary>
        public override string[] GetSegmentListForVersion( HL7Version version )
		{
			if( HL7Version.v24 == version )
			{
				return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "RXO", "RXR", "RXC", "OBX", "FT1", "BLG" };
			}
			else if( HL7Version.v25 == version )
			{
				return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "RXO", "RXR", "RXC", "OBX", "TQ1", "TQ2", "FT1", "BLG", "SFT" };
			}
			else if( HL7Version.v251 == version )
			{
				return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "RXO", "RXR", "RXC", "OBX", "TQ1", "TQ2", "FT1", "BLG", "SFT" };
			}
			else if( HL7Version.v26 == version )
			{
				return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "RXO", "RXR", "RXC", "OBX", "TQ1", "TQ2", "FT1", "BLG", "SFT", "UAC" };
			}
			else if( HL7Version.v27 == version )
			{
				return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "PRT", "ORC", "RXO", "RXR", "RXC", "OBX", "TQ1", "TQ2", "FT1", "BLG", "SFT", "UAC" };
			}
			else if( HL7Version.v28 == version )
			{
				// v2.8 and v2.8.1 add ARV after PRT and CDO after BLG; v2.7 is the first version
				// listing PRT, and v2.6 the first with UAC.
				return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "PRT", "ARV", "ORC", "RXO", "RXR", "RXC", "OBX", "TQ1", "TQ2", "FT1", "BLG", "CDO", "SFT", "UAC" };
			}
			else if( HL7Version.v281 == version )
			{
				return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "PRT", "ARV", "ORC", "RXO", "RXR", "RXC", "OBX", "TQ1", "TQ2", "FT1", "BLG", "CDO", "SFT", "UAC" };
			} return new string[0];
		}
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "OMP_O09";
            }
        }
        /// <summary>
        /// Runs once per type before first use, so the shared map is ready before any instance
        /// parses; the helper gets the empty dictionary and this type.
        /// </summary>
        static OMP_O09()
		{
			OMP_O09.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( OMP_O09.SEGMENT_VERSION_REQUIRED_MAP, typeof( OMP_O09) );
		}
        /// <summary>
        /// Builds the text form by appending each set element in a fixed order: MSH, SFT, UAC, NTE,
        /// PATIENT, GT1, AL1, ORDER, FT1, BLG and then Z-segments. The pieces are joined with
        /// carriage returns, the HL7 segment separator. The order ignores options.Version, and null
        /// properties and empty arrays add nothing.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Joining once at the end leaves no separator at either end: MSH with one SFT gives
            // "MSH...\rSFT...".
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

            // FT1 goes between ORDER and BLG, the slot the v2.4 branch reads it from.
            if (FT1 != null && FT1.Length != 0)
            {
                for (int i = 0; i < FT1.Length; i++)
                {
                    m.Add(FT1[i].GetER7(options));
                }
            }

            if (BLG != null)
            {
                m.Add(BLG.GetER7(options));
            }

            // Z-segments come last, after BLG.
            m.AddRange(GetZSegmentsER7(options));

            return string.Join("\r", m.ToArray());
        }

    }
}
