/*
 * Models one repeatable section of a message made of NK1 segments followed by nested PATIENT and
 * SPECIMEN groups, turning text segments into objects and back. CanConsume decides whether a line
 * can begin this group. ConsumeTextSegmentsForGroup then fills the three members from a shared
 * stack of segment strings in the fixed order NK1, PATIENT, SPECIMEN. GetER7 writes them back out
 * in that same order. The required-flag map is static, built once per type and handed to the base
 * class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public class ACCESSION_DETAIL_OPU_R25 : AbstractGroup
	{
		/// <summary>
		/// Shared by every instance of this type and filled once, in the static constructor, by
		/// SetupStaticPropertyMap.
		/// </summary>
		static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP; 
		/// <summary>
		/// The attributes mark NK1 as repeating and required in every listed version, which is why
		/// the CanConsume check below usually stops at NK1.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("11 NK1", 11)]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.True, "NK1" )]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.True, "NK1" )]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.True, "NK1" )]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.True, "NK1" )]
		public NK1[] NK1 { get; set; }
		
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("12 PATIENT", 12)]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "PATIENT_OPU_R25" )]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "PATIENT_OPU_R25" )]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "PATIENT_OPU_R25" )]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "PATIENT_OPU_R25" )]
		public PATIENT_OPU_R25[] PATIENT { get; set; }
		
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("20 SPECIMEN", 20)]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "SPECIMEN_OPU_R25" )]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "SPECIMEN_OPU_R25" )]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.True, "SPECIMEN_OPU_R25" )]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.True, "SPECIMEN_OPU_R25" )]
		public SPECIMEN_OPU_R25[] SPECIMEN { get; set; }
		

		#region Segment Consumption
		
		/// <summary>
		/// Every call reads from the same stack, so the order of these calls decides which member
		/// receives which segment; moving a call would hand segments to the wrong member.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<String> availableData , HL7ParserOptions options )
		{
			
			this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>( availableData , options, "NK1" );
			
			this.PATIENT = ProcessGroupArray<PATIENT_OPU_R25>( availableData , options, "PATIENT" );
		
			this.SPECIMEN = ProcessGroupArray<SPECIMEN_OPU_R25>( availableData , options, "SPECIMEN" );
		
		}

		internal override bool CanConsume ( String availableData, HL7ParserOptions options )
		{
			//check NK1
			Boolean NK1Consumable = availableData.StartsWith("NK1", StringComparison.OrdinalIgnoreCase);
			// Example: if IsRequired reports NK1 as required for the version and the line starts
			// with "PID", this returns false at once without asking PATIENT or SPECIMEN. Only when
			// NK1 is optional and absent does the check fall through. Case is ignored, so "nk1|"
			// also matches.
			if(IsRequired( "NK1", options.Version) || NK1Consumable)
			{
				return NK1Consumable;
			}
			else
			{
				//check  PATIENT
				PATIENT_OPU_R25 paModel = new PATIENT_OPU_R25();
				// A new empty instance is built only to call its CanConsume, so each pass through
				// this branch allocates one object.
				Boolean PATIENTConsumable = paModel.CanConsume(availableData, options);
				if(IsRequired("PATIENT", options.Version) || PATIENTConsumable)
				{
					return PATIENTConsumable;
				}
				else
				{
					//check SPECIMEN
					SPECIMEN_OPU_R25 spModel = new SPECIMEN_OPU_R25();
					Boolean SPECIMENConsumable = spModel.CanConsume(availableData, options);
					if(IsRequired("SPECIMEN", options.Version) || SPECIMENConsumable)
					{
						return SPECIMENConsumable;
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
				return "ACCESSION_DETAIL";
			}
		}
		
		static ACCESSION_DETAIL_OPU_R25( )
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ACCESSION_DETAIL_OPU_R25) );
		}
		
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
			
			if(null != this.NK1 
				&& this.NK1.Length > 0)
			for(int i = 0; i < this.NK1.Length; i++)
			{
				string val = this.NK1[i].GetER7(options);
				if(!String.IsNullOrEmpty(val))
				{
					segments.Add(val);
				}
			}
		
			if(null != this.PATIENT 
				&& this.PATIENT.Length > 0)
			for(int i = 0; i < this.PATIENT.Length; i++)
			{
				string val = this.PATIENT[i].GetER7(options);
				if(!String.IsNullOrEmpty(val))
				{
					segments.Add(val);
				}
			}
		
			if(null != this.SPECIMEN 
				&& this.SPECIMEN.Length > 0)
			for(int i = 0; i < this.SPECIMEN.Length; i++)
			{
				string val = this.SPECIMEN[i].GetER7(options);
				if(!String.IsNullOrEmpty(val))
				{
					segments.Add(val);
				}
			}
		
			// Parts are joined with a carriage return and no trailing one. Null members and empty
			// results are skipped, so a group with nothing set yields an empty string.
			return string.Join("\r", segments.ToArray());
		}
	
		
	}
}
