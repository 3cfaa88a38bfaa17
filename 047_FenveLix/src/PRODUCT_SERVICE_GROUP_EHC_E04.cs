using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;


namespace FenveLix
{
	/// <summary>
	/// Group of one BRANEREX segment followed by repeating PSL segments. Positions shift between
	/// versions, 10 and 11 in v26 and v27, 11 and 12 in v28 and v281.
	/// </summary>
	[DataContract]
	public class PRODUCT_SERVICE_GROUP_EHC_E04 : AbstractGroup
	{

		// SETUP SEGMENT LAYOUT
		static PRODUCT_SERVICE_GROUP_EHC_E04()
		{
			// Fills the shared required-segment map from this type's HL7Field attributes once per
			// type, so every instance reads the same map.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PRODUCT_SERVICE_GROUP_EHC_E04));
 
		}
		[DataMember]
		[PropertyClassification("10 BRANEREX", 10)]
[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "BRANEREX")]
[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "BRANEREX")]
[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "BRANEREX")]
[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		public BRANEREX BRANEREX
		{
			get;set;
		}

		[DataMember]
		[PropertyClassification("11 PSL", 11)]
[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "PSL")]
[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "PSL")]
[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "PSL")]
[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "PSL")]
		public PSL[] PSL
		{
			get;set;
		}

// Consuming

		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{
			this.BRANEREX = PopSegmentParseAndCheckRequired<BRANEREX>(availableData, options, "BRANEREX");
			// PSL may repeat, so the array call keeps popping lines while they start a PSL
			// segment.
			this.PSL = PopSegmentParseAndCheckRequiredArray<PSL>(availableData, options, "PSL");
		}

		internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
		{
			Boolean canConsume = availableData.StartsWith("BRANEREX", StringComparison.OrdinalIgnoreCase);
			// BRANEREX is required in every listed version, so only a line starting with BRANEREX can open
			// this group unless a version marks it optional.
			if(IsRequired("BRANEREX", options.Version) || canConsume)
			{
				return canConsume;
			}
			canConsume = availableData.StartsWith("PSL", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PSL", options.Version) || canConsume)
			{
				return canConsume;
			}
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PRODUCT_SERVICE_GROUP"; }
		}

		/// <summary>
		/// Get data from self and all nested properties and return it as a string
		/// </summary>
		/// <param name="options"></param>
		public override string GetER7(HL7ParserOptions options)
		{
			List<String> strings = new List<String>();
			
			if(this.BRANEREX != null)
			{
				String PSGER7 = this.BRANEREX.GetER7(options);
				if(!String.IsNullOrEmpty(PSGER7))
				{
					strings.Add(PSGER7);
				}
			}
			
			if(PSL != null && PSL.Length > 0)
			{
				for(int i=0;i < PSL.Length; i++)
				{
					String PSLER7 = PSL[i].GetER7(options);
					if(!String.IsNullOrEmpty(PSLER7))
					{
						strings.Add(PSLER7);
					}
				}
			}
			
			// Segments are joined with a carriage return; parts whose text is null or empty are
			// left out, so no blank lines appear.
			return String.Join("\r", strings.ToArray());
		}
	}
}
