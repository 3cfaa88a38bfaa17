/*
 * Represents one SIU^S16 HL7 message as typed segment and group properties, and converts between
 * that object form and ER7 text. The static constructor passes a per-type static map and this type
 * to SetupStaticPropertyMap, and the instance constructor stamps the message code and trigger
 * event onto MSH when MSH exists. ConsumeTextSegments fills the properties by popping segments off
 * one shared stack in a version-specific order, so each call sees only what earlier calls left.
 * Anything still on the stack goes to Z-segment handling and is returned. GetER7 writes the
 * non-null properties back in a fixed order, appends Z segments and joins everything with carriage
 * returns.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using System.Collections.Generic;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
namespace FenveLix
{
/// <summary>
/// Message class whose properties carry HL7Field attributes; each attribute gives the version, the
/// position, whether the field repeats, whether it is required, and the segment or group name for
/// that version.
/// </summary>
[DataContract()]
	public class SIU_S16 : AbstractMessage
	{
		/// <summary>
		/// Runs once per type before first use, after the SEGMENT_VERSION_REQUIRED_MAP initializer,
		/// so the map handed to SetupStaticPropertyMap already exists.
		/// </summary>
		static SIU_S16()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SIU_S16));
		}
				
		/// <summary>
		/// MSH comes from the base class; if it is null at this point, no message type is assigned
		/// here.
		/// </summary>
		public SIU_S16() 
		{
			if(this.MSH !=null)
			{
				this.MSH.MessageType = new MSG() { MessageCode = "SIU", TriggerEvent = "S16" };
			}
		}
		
			/// <summary>
			/// Required in every version listed, always at position 2.
			/// </summary>
			[DataMember]
			[PropertyClassification("SCH", 2)]
			[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "SCH")]
			[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "SCH")]
			[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "SCH")]
			[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "SCH")]
			[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "SCH")]
			[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "SCH")]
			[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "SCH")]
			[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "SCH")]
			[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "SCH")]
			public SCH SCH {get; set; }		
			
			/// <summary>
			/// Position depends on version: 5 for v23, v231 and v24, and 4 for v25 and every later
			/// version listed.
			/// </summary>
			[DataMember]
			[PropertyClassification("NTE", 5)]
			[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "NTE")]
			[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
			[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
			[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
			[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
			[HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "NTE")]
			[HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "NTE")]
			[HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "NTE")]
			[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "NTE")]
			public NTE[] NTE {get; set; }		
			
			/// <summary>
			/// The property type is PATIENT_SIU_S16 in all versions, but the attribute names
			/// PATIENT_SIU_S16 only for v23 and PATIENT_SIU_S12 elsewhere; v23 and v24 mark it as
			/// non-repeating.
			/// </summary>
			[DataMember]
			[PropertyClassification("PATIENT", 8)]
			[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
			[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
			[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
			[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
			[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
			[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "PATIENT_SIU_S16")]
			[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
			[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "PATIENT_SIU_S12")]
			[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
			public PATIENT_SIU_S16[] PATIENT { get; set; }
			
			/// <summary>
			/// Required for v24, v251, v26, v27, v28 and v281, and optional for v23, v231 and v25;
			/// the position ranges from 13 to 32 depending on version.
			/// </summary>
			[DataMember]
			[PropertyClassification("RESOURCES", 29)]
			[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
			[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
			[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
			[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
			[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
			[HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S16")]
			[HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")]
			[HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
			[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")]
			public RESOURCES_SIU_S16[] RESOURCES { get; set; }
			
			/// <summary>
			/// Has attributes only for v23, v231 and v24, which are the only versions in which
			/// ConsumeTextSegments parses it.
			/// </summary>
			[DataMember]
			[PropertyClassification("GENERAL_RESOURCE", 41)]
			[HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S16")]
			[HL7Field(HL7Version.v231, 44, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
			[HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
			public GENERAL_RESOURCE_SIU_S16[] GENERAL_RESOURCE { get; set; }
										
			
			/// <summary>
			/// Like GENERAL_RESOURCE, it is described only for v23, v231 and v24, and v231 marks it
			/// as non-repeating.
			/// </summary>
			[DataMember]
			[PropertyClassification("PERSONNEL_RESOURCE", 61)]
			[HL7Field(HL7Version.v23, 61, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S16")]
			[HL7Field(HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
			[HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
			public PERSONNEL_RESOURCE_SIU_S16[] PERSONNEL_RESOURCE { get; set; }
			
			/// <summary>
			/// The element type is the S12 location group, including for v23.
			/// </summary>
			[DataMember]
			[PropertyClassification("LOCATION_RESOURCE", 51)]
			[HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
			[HL7Field(HL7Version.v24, 54, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
			[HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
			
			public LOCATION_RESOURCE_SIU_S12[] LOCATION_RESOURCE { get; set; }
			
			/// <summary>
			/// Shares classification 51 and the v23 position with LOCATION_RESOURCE.
			/// ConsumeTextSegments never assigns it, so it holds data only if a caller sets it, yet
			/// GetER7 still writes it.
			/// </summary>
			[DataMember]
			[PropertyClassification("LOCATIONL_RESOURCE", 51)]
			[HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "LOCATIONL_RESOURCE_SIU_S16")]
			public LOCATIONL_RESOURCE_SIU_S16[] LOCATIONL_RESOURCE { get; set; }

		/// <summary>
		/// Described only for v25 and later; in those versions it is popped right after RESOURCES.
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
		/// Shared by every instance and returned through MAP_OF_SEGMENT_TO_REQUIRED; its field
		/// initializer runs before the static constructor body.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		
		/// <summary>
		/// Each helper takes segments from the top of availableData, so the order of calls inside a
		/// version block decides which segments each property can claim. The version checks are
		/// separate ifs, but the versions are distinct values, so at most one block runs. If the
		/// version matches none of them, no property is assigned and all data passes to the
		/// Z-segment step.
		/// </summary>
		override internal Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// In v23, LOCATION_RESOURCE is consumed before PERSONNEL_RESOURCE; the v231 and v24
			// blocks use the opposite order.
			if ( HL7Version.v23 == options.Version)
			{
				// A single required segment; its required flag is checked by the helper, which
				// uses the name "SCH".
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				// Collects every NTE segment available at this point into an array.
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				// Group helpers receive the group name, not a segment name, and return an array of
				// group instances.
				PATIENT = ProcessGroupArray<PATIENT_SIU_S16>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S16>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SIU_S16>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SIU_S12>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S16>(availableData, options, "PERSONNEL_RESOURCE");

			}
			if (HL7Version.v231 == options.Version)
			{
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S16>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S16>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SIU_S16>(availableData, options, "GENERAL_RESOURCE");
				PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S16>(availableData, options, "PERSONNEL_RESOURCE");
				LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SIU_S12>(availableData, options, "LOCATION_RESOURCE");

			}
			if (HL7Version.v24 == options.Version)
			{
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S16>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S16>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SIU_S16>(availableData, options, "GENERAL_RESOURCE");
				PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S16>(availableData, options, "PERSONNEL_RESOURCE");
				LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SIU_S12>(availableData, options, "LOCATION_RESOURCE");

			}
			// From v25 onward, only SCH, NTE, PATIENT, RESOURCES and TQ1 are parsed; the general,
			// personnel and location resource groups are left unassigned.
			if (HL7Version.v25 == options.Version)
			{
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S16>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S16>(availableData, options, "RESOURCES");
				TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");

			}
			if (HL7Version.v251 == options.Version)
			{
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S16>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S16>(availableData, options, "RESOURCES");
				TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");

			}
			if (HL7Version.v26 == options.Version)
			{
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S16>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S16>(availableData, options, "RESOURCES");
				TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");

			}
			if (HL7Version.v27 == options.Version)
			{
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S16>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S16>(availableData, options, "RESOURCES");
				TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");

			}
			if (HL7Version.v28 == options.Version)
			{
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S16>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S16>(availableData, options, "RESOURCES");
				TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");

			}
			if (HL7Version.v281 == options.Version)
			{
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S16>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S16>(availableData, options, "RESOURCES");
				TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");

			}
			// Only a non-null, non-empty stack is passed on, so trailing unmatched segments are
			// treated as Z segments.
			if ( availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			// Returns the same stack object, which now holds whatever was not consumed.
			return availableData;
		}
		
		/// <summary>
		/// Gives the base class the shared static map rather than per-instance data.
		/// </summary>
		override protected Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED 
		{
			get 
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		/// <summary>
		/// For v23, the list also includes the segments inside the groups (PID, PV1, RGS, AIS, AIG,
		/// AIL, AIP and others); later versions list only the top-level segments plus AIL. For
		/// example, v25 returns 5 names ending in TQ1, and an unlisted version gets an empty array.
		/// </summary>
		public override String[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v23 == version)
			{
				return new String[]{ "MSH", "SCH", "NTE", "PID", "PV1", "PV2", "OBX", "DG1", "RGS", "AIS", "AIG", "AIL", "AIP"};

			}
			else if (HL7Version.v231 == version)
			{
				return new String[]{ "MSH", "SCH", "NTE", "AIL"};

			}
			else if (HL7Version.v24 == version)
			{
				return new String[]{ "MSH", "SCH", "NTE", "AIL"};

			}
			else if (HL7Version.v25 == version)
			{
				return new String[]{ "MSH", "SCH", "NTE", "AIL", "TQ1"};

			}
			else if (HL7Version.v251 == version)
			{
				return new String[]{ "MSH", "SCH", "NTE", "AIL", "TQ1"};

			}
			else if (HL7Version.v26 == version)
			{
				return new String[]{ "MSH", "SCH", "NTE", "AIL", "TQ1"};

			}
			else if (HL7Version.v27 == version)
			{
				return new String[]{ "MSH", "SCH", "NTE", "AIL", "TQ1"};

			}
			else if (HL7Version.v28 == version)
			{
				return new String[]{ "MSH", "SCH", "NTE", "AIL", "TQ1"};

			}
			else if (HL7Version.v281 == version)
			{
				return new String[]{ "MSH", "SCH", "NTE", "AIL", "TQ1"};

			}
			else return new String[0];
		}
		/// <summary>
		/// Fixed name that identifies this message structure.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "SIU_S16";}

		}
		/// <summary>
		/// Writes the segments in this order: MSH, SCH, NTE, PATIENT, RESOURCES, GENERAL_RESOURCE,
		/// LOCATIONL_RESOURCE, PERSONNEL_RESOURCE, LOCATION_RESOURCE, TQ1, then Z segments. Null
		/// properties are skipped, and an empty array adds nothing.
		/// </summary>
		public override String GetER7(HL7ParserOptions options) {
			List<String> accum = new List<String>();
			if ( this.MSH != null ) {
				accum.Add(this.MSH.GetER7(options));
			}
			if( this.SCH != null )
			{
				accum.Add(this.SCH.GetER7(options));
			}
			if( this.NTE != null )
			{
				for(int i = 0; i < this.NTE.Length; i++)
				{

					accum.Add(this.NTE[i].GetER7(options));
				}
			}
			if( this.PATIENT != null )
			{

				for (int i=0; i< PATIENT.Length; i++)
				{
					accum.Add(PATIENT[i].GetER7(options));
				}
			}
			if( this.RESOURCES != null )
			{

				for (int i=0; i< RESOURCES.Length; i++)
				{
					accum.Add(RESOURCES[i].GetER7(options));
				}
			}
			if( this.GENERAL_RESOURCE != null )
			{

				for (int i=0; i< GENERAL_RESOURCE.Length; i++)
				{
					accum.Add(GENERAL_RESOURCE[i].GetER7(options));
				}
			}
			// Written before PERSONNEL_RESOURCE and LOCATION_RESOURCE, which is not the order any
			// version block in ConsumeTextSegments uses.
			if( this.LOCATIONL_RESOURCE != null )
			{

				for (int i=0; i< LOCATIONL_RESOURCE.Length; i++)
				{
					accum.Add(LOCATIONL_RESOURCE[i].GetER7(options));
				}
			}
			if( this.PERSONNEL_RESOURCE != null )
			{

				for (int i=0; i< PERSONNEL_RESOURCE.Length; i++)
				{
					accum.Add(PERSONNEL_RESOURCE[i].GetER7(options));
				}
			}
			if( this.LOCATION_RESOURCE != null )
			{

				for (int i=0; i< LOCATION_RESOURCE.Length; i++)
				{
					accum.Add(LOCATION_RESOURCE[i].GetER7(options));
				}
			}
			// Written after all resource groups, which matches its parse position in v25 and
			// later, where it follows RESOURCES.
			if( this.TQ1 != null )
			{
				for(int i = 0; i < this.TQ1.Length; i++)
				{

					accum.Add(this.TQ1[i].GetER7(options));
				}
			}
			// Z segments are always last, whatever version was used.
			accum.AddRange(GetZSegmentsER7(options));
			// Separators appear only between entries. For example, MSH, SCH and one NTE give
			// "MSH…\rSCH…\rNTE…" with no trailing carriage return, and an empty list gives an
			// empty string.
			return String.Join("\r", accum.ToArray());
		}

	}
}
