/*
 * Models one section of a message made of repeating ADJ segments, then one ROL and one PRT
 * segment, turning text segments into objects and back. CanConsume tests whether a line can start
 * the group, checking ADJ, then ROL, then PRT. ConsumeTextSegmentsForGroup fills the members from
 * a shared stack of segment strings in that same order, and GetER7 writes them back likewise. The
 * required-flag map is static and built once per type.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public class ADJUSTMENT_PAYEE_EHC_E15 : AbstractGroup
	{
		/// <summary>
		/// Shared by every instance and filled once by the static constructor; the base class reads
		/// it through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP; 
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("17 ADJ", 17)]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "ADJ" )]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "ADJ" )]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "ADJ" )]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "ADJ" )]
		public ADJ[] ADJ { get; set; }
		
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("24 ROL", 24)]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "ROL" )]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "ROL" )]
		[HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.False, "ROL" )]
		[HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.False, "ROL" )]
		public ROL ROL { get; set; }
		
		/// <summary>
		/// Only v28 and v281 carry an attribute for PRT, unlike ADJ and ROL, which are declared
		/// from v26 on.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("26 PRT", 26)]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "PRT" )]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "PRT" )]
		public PRT PRT { get; set; }
		

		#region Segment Consumption
		
		/// <summary>
		/// These calls all read from one stack, so ADJ is taken first, then ROL, then PRT;
		/// reordering them would hand segments to the wrong members.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<String> availableData , HL7ParserOptions options )
		{
			
			this.ADJ = this.PopSegmentParseAndCheckRequiredArray<ADJ>( availableData , options, "ADJ" );
		
			this.ROL = this.PopSegmentParseAndCheckRequired<ROL>( availableData , options, "ROL" );
		
			this.PRT = this.PopSegmentParseAndCheckRequired<PRT>( availableData , options, "PRT" );
		
		}

		internal override bool CanConsume ( String availableData, HL7ParserOptions options )
		{
			//check ADJ
			Boolean ADJConsumable = availableData.StartsWith("ADJ", StringComparison.OrdinalIgnoreCase);
			// The first test that is required or matches ends the check. Example: with every
			// member optional, "ROL|..." fails the ADJ test, passes the ROL test and returns true.
			// "XYZ|..." fails all three and returns false. Case is ignored.
			if(IsRequired( "ADJ", options.Version) || ADJConsumable)
			{
				return ADJConsumable;
			}
			else
			{
				//check ROL
				Boolean ROLConsumable = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
				if(IsRequired("ROL", options.Version) || ROLConsumable)
				{
					return ROLConsumable;
				}
				else
				{
					//check PRT
					Boolean PRTConsumable = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
					// PRT is reached only when ADJ and ROL are both optional for the version and
					// neither matches the line.
					if(IsRequired("PRT", options.Version) || PRTConsumable)
					{
						return PRTConsumable;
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
				return "ADJUSTMENT_PAYEE";
			}
		}
		
		static ADJUSTMENT_PAYEE_EHC_E15( )
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADJUSTMENT_PAYEE_EHC_E15) );
		}
		
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
			
			if(null != this.ADJ 
				&& this.ADJ.Length > 0)
			for(int i = 0; i < this.ADJ.Length; i++)
			{
				string val = this.ADJ[i].GetER7(options);
				if(!String.IsNullOrEmpty(val))
				{
					segments.Add(val);
				}
			}
		
			if(null != this.ROL)
				{
					string val = this.ROL.GetER7(options);
					if(!String.IsNullOrEmpty(val))
					{
						segments.Add(val);
					}
				}
			
			if(null != this.PRT)
				{
					string val = this.PRT.GetER7(options);
					if(!String.IsNullOrEmpty(val))
					{
						segments.Add(val);
					}
				}
			
			// Null members and empty results are skipped, and the rest are joined with carriage
			// returns with no trailing separator, so an empty group gives an empty string.
			return string.Join("\r", segments.ToArray());
		}
	
	}
}
