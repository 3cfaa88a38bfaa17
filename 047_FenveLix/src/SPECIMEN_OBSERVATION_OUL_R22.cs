using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
	[DataContract]
	public class SPECIMEN_OBSERVATION_OUL_R22 : AbstractGroup
	{

		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		/// <summary>
		/// The attributes give OBX as optional and repeating for v25, v251 and v26, and as required
		/// for v27, v28 and v281. Its position differs per version, e.g. 15 in v25 and 12 in v28.
		/// </summary>
		[DataMember]
		[PropertyClassification("9 OBX", 9)]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "OBX")] 
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "OBX")] 
		[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "OBX")] 
		[HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "OBX")] 
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "OBX")] 
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "OBX")] 
		public OBX[] OBX { get; set; }
				
		[DataMember]
		[PropertyClassification("8 PRT", 8)]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")] 
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")] 
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")] 
		public PRT[] PRT { get; set; }
				
		
		#region HL7 parsing logic
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
		}

		/// <summary>
		/// If OBX is required for options.Version, only a line starting with OBX is accepted.
		/// Otherwise a PRT line is also tried, so "PRT|1" with OBX optional returns true. A line
		/// matching neither ends in false.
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

		static SPECIMEN_OBSERVATION_OUL_R22()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_OBSERVATION_OUL_R22));
		}

		public override string HL7ENTITY_TYPE_NAME { get; } = "SPECIMEN_OBSERVATION";
		
		#endregion
		
		#region GetER7 logic
		public override String GetER7(HL7ParserOptions options)
		{
			var result = new List<string>();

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

			
			// Every non-empty segment is kept, each OBX before any PRT, and the list is joined
			// with carriage returns. A group with both arrays null gives an empty string.
			return String.Join("\r", result.ToArray());
		}
		
		#endregion
	}
}
