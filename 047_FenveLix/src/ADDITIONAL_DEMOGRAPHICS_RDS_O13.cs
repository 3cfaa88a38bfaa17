/*
 * Models one optional message section made of one PD1 segment followed by repeating PRT segments,
 * parsing text segments into objects and back. CanConsume tests whether a given line can open the
 * group. ConsumeTextSegmentsForGroup reads PD1 and then PRT from a shared stack of segment
 * strings. GetER7 writes the same members back in the same order, joined by carriage returns. The
 * required-flag map is static and created once per type.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public class ADDITIONAL_DEMOGRAPHICS_RDS_O13 : AbstractGroup
	{
		/// <summary>
		/// Shared across all instances; created and filled once in the static constructor through
		/// SetupStaticPropertyMap.
		/// </summary>
		static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP; 
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("10 PD1", 10)]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "PD1" )]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PD1" )]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PD1" )]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PD1" )]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "PD1" )]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "PD1" )]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "PD1" )]
		public PD1 PD1 { get; set; }
		
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("9 PRT", 9)]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PRT" )]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "PRT" )]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "PRT" )]
		public PRT[] PRT { get; set; }
		

		#region Segment Consumption
		
		internal override void ConsumeTextSegmentsForGroup( Stack<String> availableData , HL7ParserOptions options )
		{
			
			// Both calls read from one stack, so PD1 has to be taken before PRT; changing the
			// order would change which member each segment lands in.
			this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>( availableData , options, "PD1" );
		
			this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>( availableData , options, "PRT" );
		
		}

		internal override bool CanConsume ( String availableData, HL7ParserOptions options )
		{
			//check PD1
			Boolean PD1Consumable = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
			// Whichever test first holds decides the answer. Example: with PD1 required for the
			// version, "PRT|..." returns false and PRT is not checked. With PD1 optional, the line
			// reaches the PRT test and returns true. Case is ignored.
			if(IsRequired( "PD1", options.Version) || PD1Consumable)
			{
				return PD1Consumable;
			}
			else
			{
				//check PRT
				Boolean PRTConsumable = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
				if(IsRequired("PRT", options.Version) || PRTConsumable)
				{
					return PRTConsumable;
				}
				else
				return false;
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
				return "ADDITIONAL_DEMOGRAPHICS";
			}
		}
		
		static ADDITIONAL_DEMOGRAPHICS_RDS_O13( )
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADDITIONAL_DEMOGRAPHICS_RDS_O13) );
		}
		
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
			
			if(null != this.PD1)
				{
					string val = this.PD1.GetER7(options);
					if(!String.IsNullOrEmpty(val))
					{
						segments.Add(val);
					}
				}
			
			if(null != this.PRT 
				&& this.PRT.Length > 0)
			for(int i = 0; i < this.PRT.Length; i++)
			{
				string val = this.PRT[i].GetER7(options);
				if(!String.IsNullOrEmpty(val))
				{
					segments.Add(val);
				}
			}
		
			// Members that are null or serialize to empty are skipped, so an unset group gives an
			// empty string with no stray separators.
			return string.Join("\r", segments.ToArray());
		}
	}
}
