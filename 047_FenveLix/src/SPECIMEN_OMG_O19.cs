using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
	[DataContract]
	public class SPECIMEN_OMG_O19 : AbstractGroup
	{

		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		[DataMember]
		[PropertyClassification("36 SPM", 36)]
		[HL7Field(HL7Version.v25, 36, HL7Repeat.False, HL7Required.True, "SPM")] 
		[HL7Field(HL7Version.v251, 36, HL7Repeat.False, HL7Required.True, "SPM")] 
		[HL7Field(HL7Version.v26, 38, HL7Repeat.False, HL7Required.True, "SPM")] 
		[HL7Field(HL7Version.v27, 42, HL7Repeat.False, HL7Required.True, "SPM")] 
		[HL7Field(HL7Version.v28, 43, HL7Repeat.False, HL7Required.True, "SPM")] 
		[HL7Field(HL7Version.v281, 43, HL7Repeat.False, HL7Required.True, "SPM")] 
		public SPM SPM { get; set; }
				
		/// <summary>
		/// OBX is the only member here with a v24 attribute. Its position shifts per version, e.g.
		/// 32 in v25 and 38 in v28.
		/// </summary>
		[DataMember]
		[PropertyClassification("61 OBX", 61)]
		[HL7Field(HL7Version.v24, 61, HL7Repeat.False, HL7Required.True, "OBX")] 
		[HL7Field(HL7Version.v25, 32, HL7Repeat.True, HL7Required.True, "OBX")] 
		[HL7Field(HL7Version.v251, 32, HL7Repeat.True, HL7Required.True, "OBX")] 
		[HL7Field(HL7Version.v26, 34, HL7Repeat.True, HL7Required.True, "OBX")] 
		[HL7Field(HL7Version.v27, 37, HL7Repeat.False, HL7Required.True, "OBX")] 
		[HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.True, "OBX")] 
		[HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.True, "OBX")] 
		public OBX[] OBX { get; set; }
				
		[DataMember]
		[PropertyClassification("38 CONTAINER", 38)]
		[HL7Field(HL7Version.v25, 38, HL7Repeat.True, HL7Required.False, "CONTAINER_OMG_O19")] 
		[HL7Field(HL7Version.v251, 38, HL7Repeat.True, HL7Required.False, "CONTAINER_OMG_O19")] 
		[HL7Field(HL7Version.v26, 40, HL7Repeat.True, HL7Required.False, "CONTAINER_OMG_O19")] 
		[HL7Field(HL7Version.v27, 47, HL7Repeat.True, HL7Required.False, "CONTAINER_OMG_O19")] 
		[HL7Field(HL7Version.v28, 48, HL7Repeat.True, HL7Required.False, "CONTAINER_OMG_O19")] 
		[HL7Field(HL7Version.v281, 48, HL7Repeat.True, HL7Required.False, "CONTAINER_OMG_O19")] 
		public CONTAINER_OMG_O19[] CONTAINER { get; set; }
				
		
		#region HL7 parsing logic
		/// <summary>
		/// SPM and OBX are segments and go through the segment helpers, while CONTAINER is a nested
		/// group and goes through ProcessGroupArray. All three share one stack, so their order here
		/// is the order they are read.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{
			this.SPM = this.PopSegmentParseAndCheckRequired<SPM>(availableData, options, "SPM");
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			CONTAINER = this.ProcessGroupArray<CONTAINER_OMG_O19>(availableData, options, "CONTAINER");
		}

		/// <summary>
		/// SPM is checked first, so when it is required for the version the line must start with
		/// "SPM" and nothing else is tried. For example, "OBX|1" then returns false.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options)
		{
			var includesSPM = availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("SPM", options.Version) || includesSPM)
				return includesSPM;
			var includesOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OBX", options.Version) || includesOBX)
				return includesOBX;
			// A throwaway CONTAINER_OMG_O19 is built only to apply that subgroup's own CanConsume
			// rules to the line.
			var includesCONTAINER_OMG_O19 = new CONTAINER_OMG_O19().CanConsume(availableData, options);
			if (IsRequired("CONTAINER", options.Version) || includesCONTAINER_OMG_O19)
				return includesCONTAINER_OMG_O19;
			return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP; 

		/// <summary>
		/// Runs once per type before first use, so the map is complete before any instance consults
		/// it.
		/// </summary>
		static SPECIMEN_OMG_O19()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_OMG_O19));
		}

		public override string HL7ENTITY_TYPE_NAME { get; } = "SPECIMEN";
		
		#endregion
		
		#region GetER7 logic
		public override String GetER7(HL7ParserOptions options)
		{
			var result = new List<string>();

						if (this.SPM != null)
			{
				string seg = this.SPM.GetER7(options);
				if (!string.IsNullOrEmpty(seg))
				{
					result.Add(seg);	
				}
			}

						if (this.OBX != null) 
			{
			    for(var i = 0; i < this.OBX.Length; i++)
			    {
				string seg = this.OBX[i].GetER7(options);
				if (!string.IsNullOrEmpty(seg))
				{
					result.Add(seg);
				}
	                }
			}

						if (this.CONTAINER != null) 
			{
			    for(var i = 0; i < this.CONTAINER.Length; i++)
			    {
				string seg = this.CONTAINER[i].GetER7(options);
				if (!string.IsNullOrEmpty(seg))
				{
					result.Add(seg);
				}
	                }
			}

			
			// Subgroup output is added as a single piece alongside segment output, and the whole
			// list is joined with carriage returns. Null arrays and empty strings add nothing.
			return String.Join("\r", result.ToArray());
		}
		
		#endregion
	}
}
