/*
 * Models the ORDER group of the HL7 v2 OML_O33 structure: one ORC segment, repeating TIMING and
 * OBSERVATION_REQUEST subgroups, repeating FT1 and CTI segments and a single BLG segment.
 * ConsumeTextSegmentsForGroup fills these members in declaration order from a stack of segment
 * lines. CanConsume tests whether one segment line can start the group. GetER7 writes the members
 * back out as carriage-return-separated ER7 text in that same order. Required checks go through
 * the inherited IsRequired, and a static map shared by every instance is filled once by the static
 * constructor.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix 
{
	/// <summary>
	/// DataContract and the DataMember on each member expose the properties to data-contract
	/// serialization; the HL7Field attributes are separate per-version metadata that this class
	/// only carries.
	/// </summary>
	[DataContract]
	public class ORDER_OML_O33 : AbstractGroup 
	{
		#region Static Fields
		/// <summary>
		/// A single string-to-bool dictionary for the whole class, shared by all instances. It
		/// starts empty and is handed to SetupStaticPropertyMap in the static constructor.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		#endregion
		#region Attributes
		/// <summary>
		/// Each HL7Field gives, for one HL7 version, this member's position, repeat flag, required
		/// flag and type name. ORC is marked required in all six versions, at position 26 in v2.5
		/// and v2.5.1, 27 in v2.6, 32 in v2.7 and 33 in v2.8 and v2.8.1. The PropertyClassification
		/// number equals the v2.5 position.
		/// </summary>
		[DataMember]
		[PropertyClassification("26 ORC", 26)]
		[HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC { get; set; }
		
		[DataMember]
		[PropertyClassification("27 TIMING", 27)]
		[HL7Field(HL7Version.v25, 27, HL7Repeat.True, HL7Required.False, "TIMING_OML_O33")]
		[HL7Field(HL7Version.v251, 27, HL7Repeat.True, HL7Required.False, "TIMING_OML_O33")]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.True, HL7Required.False, "TIMING_OML_O33")]
		[HL7Field(HL7Version.v27, 34, HL7Repeat.True, HL7Required.False, "TIMING_OML_O33")]
		[HL7Field(HL7Version.v28, 35, HL7Repeat.True, HL7Required.False, "TIMING_OML_O33")]
		[HL7Field(HL7Version.v281, 35, HL7Repeat.True, HL7Required.False, "TIMING_OML_O33")]
		public TIMING_OML_O33[] TIMING { get; set; }
		
		/// <summary>
		/// The property is an array, yet its attributes set the repeat flag to True only for v2.7;
		/// the other five versions record False.
		/// </summary>
		[DataMember]
		[PropertyClassification("31 OBSERVATION_REQUEST", 31)]
		[HL7Field(HL7Version.v25, 31, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_OML_O33")]
		[HL7Field(HL7Version.v251, 31, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_OML_O33")]
		[HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_OML_O33")]
		[HL7Field(HL7Version.v27, 38, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_OML_O33")]
		[HL7Field(HL7Version.v28, 39, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_OML_O33")]
		[HL7Field(HL7Version.v281, 39, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_OML_O33")]
		public OBSERVATION_REQUEST_OML_O33[] OBSERVATION_REQUEST { get; set; }
		
		[DataMember]
		[PropertyClassification("66 FT1", 66)]
		[HL7Field(HL7Version.v25, 66, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v251, 66, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v26, 69, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v27, 79, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v28, 82, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v281, 82, HL7Repeat.True, HL7Required.False, "FT1")]
		public FT1[] FT1 { get; set; }
		
		[DataMember]
		[PropertyClassification("67 CTI", 67)]
		[HL7Field(HL7Version.v25, 67, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v251, 67, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v26, 70, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v27, 80, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v28, 83, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v281, 83, HL7Repeat.True, HL7Required.False, "CTI")]
		public CTI[] CTI { get; set; }
		
		[DataMember]
		[PropertyClassification("68 BLG", 68)]
		[HL7Field(HL7Version.v25, 68, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v251, 68, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v26, 71, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v27, 81, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v28, 84, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v281, 84, HL7Repeat.False, HL7Required.False, "BLG")]
		public BLG BLG { get; set; }
		
		#endregion
		
		/// <summary>
		/// Each helper receives the same stack, so the order of these calls sets which member is
		/// offered the remaining segment lines first. It matches the order GetER7 writes them.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) 
		{
			this.ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
			// TIMING and OBSERVATION_REQUEST are subgroups, so they go through ProcessGroupArray
			// with their group types instead of the segment helpers. Each string key is the same
			// one CanConsume passes to IsRequired.
			this.TIMING = ProcessGroupArray<TIMING_OML_O33>(availableData, options, "TIMING");
			this.OBSERVATION_REQUEST = ProcessGroupArray<OBSERVATION_REQUEST_OML_O33>(availableData, options, "OBSERVATION_REQUEST");
			this.FT1 = PopSegmentParseAndCheckRequiredArray<FT1>(availableData, options, "FT1");
			this.CTI = PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");
			this.BLG = PopSegmentParseAndCheckRequired<BLG>(availableData, options, "BLG");
		}
		
		/// <summary>
		/// Walks the members in order, and the first member that either matches the line or is
		/// required for options.Version decides the answer. Optional members that do not match are
		/// passed over. Example: for "FT1|1|..." with ORC, TIMING and OBSERVATION_REQUEST all
		/// optional, the three earlier checks give false and are skipped, and the FT1 prefix test
		/// returns true. If ORC is required, the same line returns false at once.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// The prefix test is ordinal and case-insensitive, so "orc|..." matches too.
			// availableData must not be null, or StartsWith throws.
			bool ORC_segmentCheck = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("ORC", options.Version) || ORC_segmentCheck)
	 			return ORC_segmentCheck;
				
			// A subgroup is tested by creating an empty instance and asking its own CanConsume.
			// The answer therefore follows that group's rules for its leading members.
			TIMING_OML_O33 TIMING_groupCheck = new TIMING_OML_O33();
			bool TIMING_canConsume = TIMING_groupCheck.CanConsume(availableData, options);
			if(IsRequired("TIMING", options.Version) || TIMING_canConsume)
	 			return TIMING_canConsume;
				
			OBSERVATION_REQUEST_OML_O33 OBSERVATION_REQUEST_groupCheck = new OBSERVATION_REQUEST_OML_O33();
			bool OBSERVATION_REQUEST_canConsume = OBSERVATION_REQUEST_groupCheck.CanConsume(availableData, options);
			if(IsRequired("OBSERVATION_REQUEST", options.Version) || OBSERVATION_REQUEST_canConsume)
	 			return OBSERVATION_REQUEST_canConsume;
				
			bool FT1_segmentCheck = availableData.StartsWith("FT1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("FT1", options.Version) || FT1_segmentCheck)
	 			return FT1_segmentCheck;
				
			bool CTI_segmentCheck = availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("CTI", options.Version) || CTI_segmentCheck)
	 			return CTI_segmentCheck;
				
			bool BLG_segmentCheck = availableData.StartsWith("BLG", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("BLG", options.Version) || BLG_segmentCheck)
	 			return BLG_segmentCheck;
				
			// Reached only when every member is optional for this version and none of them accepts
			// the line.
			return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			// The same static dictionary comes back on every call, so all instances see the
			// entries set up by the static constructor.
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		
		public override string HL7ENTITY_TYPE_NAME
		{
			// The group name is "ORDER", without the OML_O33 suffix that the class name carries.
			get { return "ORDER"; }
		}
	
		/// <summary>
		/// Runs once before the type is first used, passing the shared map and this class's Type to
		/// SetupStaticPropertyMap.
		/// </summary>
		static ORDER_OML_O33()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OML_O33));
		}
		
		/// <summary>
		/// Each non-null member, and each element of a non-null array, adds its own GetER7 output
		/// in declaration order. Empty outputs are dropped, so no blank segment lines appear.
		/// Example: if ORC yields "ORC|1", BLG yields "BLG|CH" and all arrays are null, the result
		/// is "ORC|1\rBLG|CH". With nothing set, the result is an empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> builder = new List<string>();
			if (this.ORC != null)
			{
				string OneSegmentResult = this.ORC.GetER7(options);
				if (!string.IsNullOrEmpty(OneSegmentResult)){
					builder.Add(OneSegmentResult);
				}
			}
			if (this.TIMING != null && this.TIMING.Length > 0)
			{
				for (int i = 0; i < this.TIMING.Length; i++ )
				{
					// GetER7 is called on each array element without a null check, so every
					// element must be non-null.
					string OneSegmentResult = this.TIMING[i].GetER7(options);
					if (!string.IsNullOrEmpty(OneSegmentResult)){
						builder.Add(OneSegmentResult);
					}
				}
			}
			if (this.OBSERVATION_REQUEST != null && this.OBSERVATION_REQUEST.Length > 0)
			{
				for (int i = 0; i < this.OBSERVATION_REQUEST.Length; i++ )
				{
					string OneSegmentResult = this.OBSERVATION_REQUEST[i].GetER7(options);
					if (!string.IsNullOrEmpty(OneSegmentResult)){
						builder.Add(OneSegmentResult);
					}
				}
			}
			if (this.FT1 != null && this.FT1.Length > 0)
			{
				for (int i = 0; i < this.FT1.Length; i++ )
				{
					string OneSegmentResult = this.FT1[i].GetER7(options);
					if (!string.IsNullOrEmpty(OneSegmentResult)){
						builder.Add(OneSegmentResult);
					}
				}
			}
			if (this.CTI != null && this.CTI.Length > 0)
			{
				for (int i = 0; i < this.CTI.Length; i++ )
				{
					string OneSegmentResult = this.CTI[i].GetER7(options);
					if (!string.IsNullOrEmpty(OneSegmentResult)){
						builder.Add(OneSegmentResult);
					}
				}
			}
			if (this.BLG != null)
			{
				string OneSegmentResult = this.BLG.GetER7(options);
				if (!string.IsNullOrEmpty(OneSegmentResult)){
					builder.Add(OneSegmentResult);
				}
			}
			// Segments are separated by a single "\r" with none after the last one, so one segment
			// comes back unchanged.
			return string.Join("\r", builder.ToArray());
		}
	}
}
