/*
 * Models one HL7 SIU/S17 scheduling message as a tree of segments and groups. The constructor
 * stamps the MSH message type. ConsumeTextSegments pops parsed segments and groups off a stack of
 * text segments in the order the selected HL7 version expects, then hands any leftovers to
 * Z-segment handling. GetER7 writes everything back out as carriage-return-separated text. A
 * static segment-to-required map, filled once in the static constructor by SetupStaticPropertyMap
 * for this type, is shared by every instance through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    /// <summary>
    /// SIU_S17 
    /// 
    /// All code automatically generated on 2021-12-23 10:36:22Z
    /// </summary>
	[DataContract]
    public class SIU_S17 : AbstractMessage
    {
        /// <summary>
        /// Shared by all instances and filled exactly once in the static constructor; instances
        /// only read it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static readonly Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Create a message
        /// </summary>
        public SIU_S17() : base()
        {
			// MSH can still be null after the base constructor runs, so the guard avoids a
			// NullReferenceException; in that case no message type is set.
			if (MSH != null)
			{
				// Replaces the whole MessageType object rather than editing fields on an existing
				// one, so code "SIU" and event "S17" are always set together.
				this.MSH.MessageType = new MSG()
				{
					MessageCode = "SIU", 
					TriggerEvent = "S17"
				};
			}            
        }


        /// <summary>
        /// This method consumes all segments from a potential message
        /// </summary> 
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {

			// The version blocks are separate ifs, but only one can match because options.Version
			// holds a single value. If the version matches none of them, nothing is popped, every
			// property keeps its prior value, and all remaining text falls through to Z-segment
			// handling.
			if (HL7Version.v23 == options.Version)
			{
				// Order matters because the stack is consumed from the top. SCH must be taken
				// before NTE and the groups, or a later reader would meet it out of place.
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				// The array variant collects consecutive NTE segments, so zero, one or many notes
				// are accepted.
				NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				// Groups go through ProcessGroupArray with the group name. Each group type parses
				// its own nested segments from the same shared stack.
				PATIENT = ProcessGroupArray<PATIENT_SIU_S17>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S17>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SIU_S17>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SIU_S17>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S17>(availableData, options, "PERSONNEL_RESOURCE");
				
			}

			// Same sequence as v2.3: SCH, NTE, then the PATIENT, RESOURCES, GENERAL_RESOURCE,
			// LOCATION_RESOURCE and PERSONNEL_RESOURCE groups.
			if (HL7Version.v231 == options.Version)
			{
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S17>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S17>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SIU_S17>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SIU_S17>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S17>(availableData, options, "PERSONNEL_RESOURCE");
				
			}

			if (HL7Version.v24 == options.Version)
			{
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S17>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S17>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SIU_S17>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SIU_S17>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S17>(availableData, options, "PERSONNEL_RESOURCE");
				
			}

			// From v2.5 on, the GENERAL_RESOURCE, LOCATION_RESOURCE and PERSONNEL_RESOURCE groups
			// are not parsed, so on a fresh instance those properties stay null.
			if (HL7Version.v25 == options.Version)
			{
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S17>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S17>(availableData, options, "RESOURCES");
				// In these versions TQ1 is popped after RESOURCES, so any TQ1 text must follow the
				// resource groups in the input to be picked up here.
				TQ1 = PopSegmentParseAndCheckRequiredArray<FenveLix.TQ1>(availableData, options, "TQ1");
				
			}

			if (HL7Version.v251 == options.Version)
			{
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S17>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S17>(availableData, options, "RESOURCES");
				TQ1 = PopSegmentParseAndCheckRequiredArray<FenveLix.TQ1>(availableData, options, "TQ1");
				
			}

			if (HL7Version.v26 == options.Version)
			{
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S17>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S17>(availableData, options, "RESOURCES");
				TQ1 = PopSegmentParseAndCheckRequiredArray<FenveLix.TQ1>(availableData, options, "TQ1");
				
			}

			if (HL7Version.v27 == options.Version)
			{
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S17>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S17>(availableData, options, "RESOURCES");
				TQ1 = PopSegmentParseAndCheckRequiredArray<FenveLix.TQ1>(availableData, options, "TQ1");
				
			}

			if (HL7Version.v28 == options.Version)
			{
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S17>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S17>(availableData, options, "RESOURCES");
				TQ1 = PopSegmentParseAndCheckRequiredArray<FenveLix.TQ1>(availableData, options, "TQ1");
				
			}

			if (HL7Version.v281 == options.Version)
			{
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S17>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S17>(availableData, options, "RESOURCES");
				TQ1 = PopSegmentParseAndCheckRequiredArray<FenveLix.TQ1>(availableData, options, "TQ1");
				
			}


			// This line is when we detect we are done with the regular segments.
			if (availableData != null && availableData.Count > 0)
			{
				// Only reached with leftover text. The null check comes first so Count is never
				// read on a null stack.
				this.ConsumeZSegmentsFromText(availableData, options);
			}

			// Returns the same stack instance it was given, so the caller sees exactly what this
			// method and the Z-segment step left unread.
			return availableData; // return all that we have not read
        }


		/// <summary>
		/// SCH is marked non-repeating and required at position 2 for every listed version,
		/// matching the single-segment pop in the parser.
		/// </summary>
		[DataMember]
        [PropertyClassification("SCH", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		public SCH SCH { get; set; }
		
		/// <summary>
		/// NTE is repeating and optional in every version; its position number is 5 up to v2.4 and
		/// 4 from v2.5 on.
		/// </summary>
		[DataMember]
        [PropertyClassification("NTE", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		
		/// <summary>
		/// The type name string is PATIENT_SIU_S17 only for v2.3 and PATIENT_SIU_S12 afterwards.
		/// v2.4 marks the group non-repeating, although the property is an array for all versions.
		/// </summary>
		[DataMember]
        [PropertyClassification("PATIENT", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S17")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		public PATIENT_SIU_S17[] PATIENT { get; set; }
		
		/// <summary>
		/// The required flag varies by version: false for v2.3, v2.3.1 and v2.5, and true for v2.4,
		/// v2.5.1 and v2.6 onward. The position also shifts between 29, 32, 14 and 13.
		/// </summary>
		[DataMember]
        [PropertyClassification("RESOURCES", 29)]
		[HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S17")]
		[HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		public RESOURCES_SIU_S17[] RESOURCES { get; set; }
		
		/// <summary>
		/// Attributes exist only for v2.3 through v2.4, which matches the versions whose parse
		/// blocks fill this group.
		/// </summary>
		[DataMember]
        [PropertyClassification("GENERAL_RESOURCE", 41)]
		[HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S17")]
		[HL7Field(HL7Version.v231, 44, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
		[HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
		public GENERAL_RESOURCE_SIU_S17[] GENERAL_RESOURCE { get; set; }
		
		/// <summary>
		/// Repeat is false for v2.3 and v2.4 but true for v2.3.1; the property stays an array
		/// either way.
		/// </summary>
		[DataMember]
        [PropertyClassification("LOCATION_RESOURCE", 51)]
		[HL7Field(HL7Version.v23, 51, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SIU_S17")]
		[HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
		[HL7Field(HL7Version.v24, 54, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
		public LOCATION_RESOURCE_SIU_S17[] LOCATION_RESOURCE { get; set; }
		
		/// <summary>
		/// Only v2.3 through v2.4 carry attributes here, and repeat is false only for v2.3.1.
		/// </summary>
		[DataMember]
        [PropertyClassification("PERSONNEL_RESOURCE", 61)]
		[HL7Field(HL7Version.v23, 61, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S17")]
		[HL7Field(HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
		[HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
		public PERSONNEL_RESOURCE_SIU_S17[] PERSONNEL_RESOURCE { get; set; }
		
		/// <summary>
		/// TQ1 carries attributes only from v2.5 on, again matching the versions whose parse blocks
		/// pop it.
		/// </summary>
		[DataMember]
        [PropertyClassification("TQ1", 3)]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		public TQ1[] TQ1 { get; set; }
		
        /// <summary>
        /// Returns the shared static map, not a copy, so changes made through it affect every
        /// instance.
        /// </summary>
        protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Each call builds a new array. The v2.3 list also names segments that belong inside the
        /// groups (PID, PV1, RGS, AIS and so on), while v2.3.1 and v2.4 list only MSH, SCH and NTE,
        /// and v2.5 onward add TQ1.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
			if (HL7Version.v23 == version)
			{
				return new[] { "MSH", "SCH", "NTE", "PID", "PV1", "PV2", "OBX", "DG1", "RGS", "AIS", "AIG", "AIL", "AIP" };
			}

			if (HL7Version.v231 == version)
			{
				return new[] { "MSH", "SCH", "NTE" };
			}

			if (HL7Version.v24 == version)
			{
				return new[] { "MSH", "SCH", "NTE" };
			}

			if (HL7Version.v25 == version)
			{
				return new[] { "MSH", "SCH", "NTE", "TQ1" };
			}

			if (HL7Version.v251 == version)
			{
				return new[] { "MSH", "SCH", "NTE", "TQ1" };
			}

			if (HL7Version.v26 == version)
			{
				return new[] { "MSH", "SCH", "NTE", "TQ1" };
			}

			if (HL7Version.v27 == version)
			{
				return new[] { "MSH", "SCH", "NTE", "TQ1" };
			}

			if (HL7Version.v28 == version)
			{
				return new[] { "MSH", "SCH", "NTE", "TQ1" };
			}

			if (HL7Version.v281 == version)
			{
				return new[] { "MSH", "SCH", "NTE", "TQ1" };
			}
			
			// An unlisted version gets an empty array rather than null, so callers can iterate
			// without a null check.
			return new string[0];
        }

        /// <summary>
        /// Fixed type name for this message, matching the message code and trigger event set in the
        /// constructor.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "SIU_S17";
        /// <summary>
        /// Runs once, before first use of the type, so the map is complete before any instance can
        /// read it.
        /// </summary>
        static SIU_S17()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SIU_S17));
        }


/// <summary>
/// Writes segments in a fixed order that ignores options.Version: MSH, SCH, NTEs, PATIENT,
/// RESOURCES, GENERAL_RESOURCE, LOCATION_RESOURCE, PERSONNEL_RESOURCE, TQ1, then Z segments. Null
/// single segments and null or empty arrays are skipped. Example: MSH, SCH and two NTEs with
/// nothing else yields "MSH…\rSCH…\rNTE…\rNTE…".
/// </summary>
public override string GetER7(HL7ParserOptions options)
{ 
    List<string> segments = new List<string>();

	if (MSH != null)
	{
	   segments.Add(MSH.GetER7(options));
	}

	if (SCH != null)
	{
	   segments.Add(SCH.GetER7(options));
	}

	if (NTE != null && NTE.Length > 0)
	{
		for (int i = 0; i < NTE.Length; i++)
		{
			segments.Add(NTE[i].GetER7(options));
		}
	}

	if (PATIENT != null && PATIENT.Length > 0)
	{
		for (int i = 0; i < PATIENT.Length; i++)
		{
			segments.Add(PATIENT[i].GetER7(options));
		}
	}
	if (RESOURCES != null && RESOURCES.Length > 0)
	{
		for (int i = 0; i < RESOURCES.Length; i++)
		{
			segments.Add(RESOURCES[i].GetER7(options));
		}
	}
	if (GENERAL_RESOURCE != null && GENERAL_RESOURCE.Length > 0)
	{
		for (int i = 0; i < GENERAL_RESOURCE.Length; i++)
		{
			segments.Add(GENERAL_RESOURCE[i].GetER7(options));
		}
	}
	if (LOCATION_RESOURCE != null && LOCATION_RESOURCE.Length > 0)
	{
		for (int i = 0; i < LOCATION_RESOURCE.Length; i++)
		{
			segments.Add(LOCATION_RESOURCE[i].GetER7(options));
		}
	}
	if (PERSONNEL_RESOURCE != null && PERSONNEL_RESOURCE.Length > 0)
	{
		for (int i = 0; i < PERSONNEL_RESOURCE.Length; i++)
		{
			segments.Add(PERSONNEL_RESOURCE[i].GetER7(options));
		}
	}

	if (TQ1 != null && TQ1.Length > 0)
	{
		for (int i = 0; i < TQ1.Length; i++)
		{
			segments.Add(TQ1[i].GetER7(options));
		}
	}
    // Z segments always go after every standard segment, mirroring the parser, which consumes them
    // only after the regular ones.
    segments.AddRange(GetZSegmentsER7(options));
    // Join puts "\r" only between entries, so the result has no trailing carriage return; with no
    // entries at all it is an empty string.
    return string.Join("\r", segments.ToArray());
}

    }

}
