/*
 * Reads and writes one HL7 group made of a single OBX segment followed by any number of PRT
 * segments. ConsumeTextSegmentsForGroup fills the two properties from a shared segment stack, OBX
 * first. CanConsume tests one line to decide whether this group can begin there. GetER7 writes the
 * held segments back out in the same order. The per-type required map is built once in the static
 * constructor and shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
	[DataContract]
	public class SPECIMEN_OBSERVATION_OSM_R26 : AbstractGroup
	{

		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		[DataMember]
		[PropertyClassification("8 OBX", 8)]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "OBX")] 
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "OBX")] 
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "OBX")] 
		public OBX OBX { get; set; }
				
		[DataMember]
		[PropertyClassification("6 PRT", 6)]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.True, "PRT")] 
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.True, "PRT")] 
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.True, "PRT")] 
		public PRT[] PRT { get; set; }
				
		
		#region HL7 parsing logic
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{
			this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
			this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
		}

		/// <summary>
		/// Only the first member that is required for options.Version, or that matches the line, is
		/// looked at. For example, with OBX required, a "PRT|..." line returns false without PRT
		/// being tested. The tag check is a case-insensitive prefix match, so "obx|" counts too.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options)
		{
			var includesOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OBX", options.Version) || includesOBX)
				return includesOBX;
			var includesPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PRT", options.Version) || includesPRT)
				return includesPRT;
			return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP; 

		static SPECIMEN_OBSERVATION_OSM_R26()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_OBSERVATION_OSM_R26));
		}

		public override string HL7ENTITY_TYPE_NAME { get; } = "SPECIMEN_OBSERVATION";
		
		#endregion
		
		#region GetER7 logic
		public override String GetER7(HL7ParserOptions options)
		{
			var result = new List<string>();

						if (this.OBX != null)
			{
				string seg = this.OBX.GetER7(options);
				if (!string.IsNullOrEmpty(seg))
				{
					result.Add(seg);	
				}
			}

						if (this.PRT != null)
			{
			    for(var i = 0; i < this.PRT.Length; i++)
			    {
				string seg = this.PRT[i].GetER7(options);
				if (!string.IsNullOrEmpty(seg))
				{
					result.Add(seg);
				}
	                }
			}

			
			// Pieces are joined with carriage returns, the ER7 segment separator. For example,
			// "OBX|1" plus one PRT "PRT|a" gives "OBX|1\rPRT|a". Null members and empty output
			// leave no blank segment.
			return String.Join("\r", result.ToArray());
		}
		
		#endregion
	}
}
