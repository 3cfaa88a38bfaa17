/*
 * Models one section of a message made of repeating RXA and RXR segments followed by nested
 * OBSERVATION groups, turning text segments into objects and back. CanConsume decides whether a
 * line can begin the group, testing RXA, then RXR, then asking a new OBSERVATION instance.
 * ConsumeTextSegmentsForGroup fills RXA, RXR and OBSERVATION from a shared stack of segment
 * strings in that order. GetER7 writes them back in the same order, joined by carriage returns.
 * The required-flag map is static, built once per type and passed to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public class ADMINISTRATION_RAS_O17 : AbstractGroup
	{
		/// <summary>
		/// All instances share this map; the static constructor fills it once through
		/// SetupStaticPropertyMap before the type is first used.
		/// </summary>
		static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP; 
		/// <summary>
		/// The attributes mark RXA as repeating and required in every listed version, and RXR
		/// likewise.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("64 RXA", 64)]
		[HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.True, "RXA" )]
		[HL7Field(HL7Version.v25, 41, HL7Repeat.True, HL7Required.True, "RXA" )]
		[HL7Field(HL7Version.v251, 41, HL7Repeat.True, HL7Required.True, "RXA" )]
		[HL7Field(HL7Version.v26, 42, HL7Repeat.True, HL7Required.True, "RXA" )]
		[HL7Field(HL7Version.v27, 49, HL7Repeat.True, HL7Required.True, "RXA" )]
		[HL7Field(HL7Version.v28, 52, HL7Repeat.True, HL7Required.True, "RXA" )]
		[HL7Field(HL7Version.v281, 52, HL7Repeat.True, HL7Required.True, "RXA" )]
		public RXA[] RXA { get; set; }
		
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("38 RXR", 38)]
		[HL7Field(HL7Version.v24, 38, HL7Repeat.True, HL7Required.True, "RXR" )]
		[HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.True, "RXR" )]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.True, "RXR" )]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.True, "RXR" )]
		[HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.True, "RXR" )]
		[HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.True, "RXR" )]
		[HL7Field(HL7Version.v281, 32, HL7Repeat.True, HL7Required.True, "RXR" )]
		public RXR[] RXR { get; set; }
		
		/// <summary>
		/// Each entry is a whole nested group rather than a single segment, so it is filled by
		/// ProcessGroupArray instead of the segment helpers.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("67 OBSERVATION", 67)]
		[HL7Field(HL7Version.v24, 67, HL7Repeat.False, HL7Required.False, "OBSERVATION_RAS_O17" )]
		[HL7Field(HL7Version.v25, 43, HL7Repeat.True, HL7Required.False, "OBSERVATION_RAS_O17" )]
		[HL7Field(HL7Version.v251, 43, HL7Repeat.True, HL7Required.False, "OBSERVATION_RAS_O17" )]
		[HL7Field(HL7Version.v26, 44, HL7Repeat.True, HL7Required.False, "OBSERVATION_RAS_O17" )]
		[HL7Field(HL7Version.v27, 52, HL7Repeat.True, HL7Required.False, "OBSERVATION_RAS_O17" )]
		[HL7Field(HL7Version.v28, 55, HL7Repeat.True, HL7Required.False, "OBSERVATION_RAS_O17" )]
		[HL7Field(HL7Version.v281, 55, HL7Repeat.True, HL7Required.False, "OBSERVATION_RAS_O17" )]
		public OBSERVATION_RAS_O17[] OBSERVATION { get; set; }
		

		#region Segment Consumption
		
		/// <summary>
		/// All three calls read from one stack, so RXA must be taken before RXR and RXR before the
		/// nested groups; changing the order would misplace segments.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<String> availableData , HL7ParserOptions options )
		{
			
			this.RXA = this.PopSegmentParseAndCheckRequiredArray<RXA>( availableData , options, "RXA" );
		
			this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>( availableData , options, "RXR" );
		
			this.OBSERVATION = ProcessGroupArray<OBSERVATION_RAS_O17>( availableData , options, "OBSERVATION" );
		
		}

		internal override bool CanConsume ( String availableData, HL7ParserOptions options )
		{
			//check RXA
			Boolean RXAConsumable = availableData.StartsWith("RXA", StringComparison.OrdinalIgnoreCase);
			// Example: if IsRequired reports RXA as required and the line starts with "RXR", this
			// returns false at once and RXR is never tested. The OBSERVATION branch is reached
			// only when both RXA and RXR are optional for the version and neither matches. Case is
			// ignored.
			if(IsRequired( "RXA", options.Version) || RXAConsumable)
			{
				return RXAConsumable;
			}
			else
			{
				//check RXR
				Boolean RXRConsumable = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
				if(IsRequired("RXR", options.Version) || RXRConsumable)
				{
					return RXRConsumable;
				}
				else
				{
					//check  OBSERVATION
					OBSERVATION_RAS_O17 obsModel = new OBSERVATION_RAS_O17();
					// The throwaway instance exists only to ask its CanConsume, so every pass
					// through this branch allocates one object.
					Boolean OBSERVATIONConsumable = obsModel.CanConsume(availableData, options);
					if(IsRequired("OBSERVATION", options.Version) || OBSERVATIONConsumable)
					{
						return OBSERVATIONConsumable;
					}
					else
					return false;
				}
			}
		}
		#endregion
		
		protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED 
		{
			get			
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "ADMINISTRATION";
			}
		}
		
		static ADMINISTRATION_RAS_O17( )
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADMINISTRATION_RAS_O17) );
		}
		
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
			
			if(null != this.RXA 
				&& this.RXA.Length > 0)
			for(int i = 0; i < this.RXA.Length; i++)
			{
				string val = this.RXA[i].GetER7(options);
				if(!String.IsNullOrEmpty(val))
				{
					segments.Add(val);
				}
			}
		
			if(null != this.RXR 
				&& this.RXR.Length > 0)
			for(int i = 0; i < this.RXR.Length; i++)
			{
				string val = this.RXR[i].GetER7(options);
				if(!String.IsNullOrEmpty(val))
				{
					segments.Add(val);
				}
			}
		
			if(null != this.OBSERVATION 
				&& this.OBSERVATION.Length > 0)
			for(int i = 0; i < this.OBSERVATION.Length; i++)
			{
				string val = this.OBSERVATION[i].GetER7(options);
				if(!String.IsNullOrEmpty(val))
				{
					segments.Add(val);
				}
			}
		
			// Null arrays and empty results are skipped before joining, so a group with nothing
			// set yields an empty string; nested OBSERVATION text is inserted as returned by each
			// group's own GetER7.
			return string.Join("\r", segments.ToArray());
		}
	}
}
