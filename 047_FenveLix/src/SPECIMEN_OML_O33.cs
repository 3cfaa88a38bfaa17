using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
	[DataContract]
	public class SPECIMEN_OML_O33 : AbstractGroup
	{

		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		[DataMember]
		[PropertyClassification("22 SPM", 22)]
		[HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.True, "SPM")] 
		[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, "SPM")] 
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.True, "SPM")] 
		[HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.True, "SPM")] 
		[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.True, "SPM")] 
		[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.True, "SPM")] 
		public SPM SPM { get; set; }
				
		/// <summary>
		/// OBX is optional and repeating in v25, v251 and v26, and marked required from v27 on.
		/// </summary>
		[DataMember]
		[PropertyClassification("23 OBX", 23)]
		[HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "OBX")] 
		[HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "OBX")] 
		[HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "OBX")] 
		[HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.True, "OBX")] 
		[HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "OBX")] 
		[HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "OBX")] 
		public OBX[] OBX { get; set; }
				
		[DataMember]
		[PropertyClassification("24 SAC", 24)]
		[HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "SAC")] 
		[HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "SAC")] 
		[HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "SAC")] 
		[HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "SAC")] 
		[HL7Field(HL7Version.v28, 31, HL7Repeat.True, HL7Required.False, "SAC")] 
		[HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.False, "SAC")] 
		public SAC[] SAC { get; set; }
				
		/// <summary>
		/// ORDER is required in v25, v251 and v26 and optional from v27. v27 is also the first
		/// version in which SPECIMEN_OBSERVATION below has an attribute.
		/// </summary>
		[DataMember]
		[PropertyClassification("25 ORDER", 25)]
		[HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.True, "ORDER_OML_O33")] 
		[HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.True, "ORDER_OML_O33")] 
		[HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.True, "ORDER_OML_O33")] 
		[HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.False, "ORDER_OML_O33")] 
		[HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.False, "ORDER_OML_O33")] 
		[HL7Field(HL7Version.v281, 32, HL7Repeat.True, HL7Required.False, "ORDER_OML_O33")] 
		public ORDER_OML_O33[] ORDER { get; set; }
				
		[DataMember]
		[PropertyClassification("26 SPECIMEN_OBSERVATION", 26)]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "SPECIMEN_OBSERVATION_OML_O33")] 
		[HL7Field(HL7Version.v28, 27, HL7Repeat.True, HL7Required.False, "SPECIMEN_OBSERVATION_OML_O33")] 
		[HL7Field(HL7Version.v281, 27, HL7Repeat.True, HL7Required.False, "SPECIMEN_OBSERVATION_OML_O33")] 
		public SPECIMEN_OBSERVATION_OML_O33[] SPECIMEN_OBSERVATION { get; set; }
				
		
		#region HL7 parsing logic
		/// <summary>
		/// ORDER and SPECIMEN_OBSERVATION are nested groups, so they go through ProcessGroupArray
		/// rather than the segment helpers. All five calls share the stack, so later parts only see
		/// what earlier ones left.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{
			this.SPM = this.PopSegmentParseAndCheckRequired<SPM>(availableData, options, "SPM");
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.SAC = this.PopSegmentParseAndCheckRequiredArray<SAC>(availableData, options, "SAC");
			ORDER = this.ProcessGroupArray<ORDER_OML_O33>(availableData, options, "ORDER");
			SPECIMEN_OBSERVATION = this.ProcessGroupArray<SPECIMEN_OBSERVATION_OML_O33>(availableData, options, "SPECIMEN_OBSERVATION");
		}

		/// <summary>
		/// Order matters here. With SPM required for the version, a "SAC|1" line returns false at
		/// once. With SPM not required but OBX required, the same line still returns false before
		/// SAC is reached.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options)
		{
			var includesSPM = availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("SPM", options.Version) || includesSPM)
				return includesSPM;
			var includesOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OBX", options.Version) || includesOBX)
				return includesOBX;
			var includesSAC = availableData.StartsWith("SAC", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("SAC", options.Version) || includesSAC)
				return includesSAC;
			// New subgroup instances are created only so that their own CanConsume rules can judge
			// the line.
			var includesORDER_OML_O33 = new ORDER_OML_O33().CanConsume(availableData, options);
			if (IsRequired("ORDER", options.Version) || includesORDER_OML_O33)
				return includesORDER_OML_O33;
			var includesSPECIMEN_OBSERVATION_OML_O33 = new SPECIMEN_OBSERVATION_OML_O33().CanConsume(availableData, options);
			if (IsRequired("SPECIMEN_OBSERVATION", options.Version) || includesSPECIMEN_OBSERVATION_OML_O33)
				return includesSPECIMEN_OBSERVATION_OML_O33;
			return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP; 

		/// <summary>
		/// Runs once per type before first use, so every instance shares one map.
		/// </summary>
		static SPECIMEN_OML_O33()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_OML_O33));
		}

		/// <summary>
		/// The entity name is "SPECIMEN" with no message suffix, the same value the OMG_O19 group
		/// uses.
		/// </summary>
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

						if (this.SAC != null) 
			{
			    for(var i = 0; i < this.SAC.Length; i++)
			    {
				string seg = this.SAC[i].GetER7(options);
				if (!string.IsNullOrEmpty(seg))
				{
					result.Add(seg);
				}
	                }
			}

						if (this.ORDER != null) 
			{
			    for(var i = 0; i < this.ORDER.Length; i++)
			    {
				string seg = this.ORDER[i].GetER7(options);
				if (!string.IsNullOrEmpty(seg))
				{
					result.Add(seg);
				}
	                }
			}

						if (this.SPECIMEN_OBSERVATION != null) 
			{
			    for(var i = 0; i < this.SPECIMEN_OBSERVATION.Length; i++)
			    {
				string seg = this.SPECIMEN_OBSERVATION[i].GetER7(options);
				if (!string.IsNullOrEmpty(seg))
				{
					result.Add(seg);
				}
	                }
			}

			
			// Parts are emitted in the order SPM, OBX, SAC, ORDER, SPECIMEN_OBSERVATION. For
			// example, SPM "SPM|1" with one SAC "SAC|a" and nothing else gives "SPM|1\rSAC|a".
			return String.Join("\r", result.ToArray());
		}
		
		#endregion
	}
}
