using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using System.Linq;
using TorveNor;
using TorveNor.Design.Properties;
using FenveLix;

namespace FenveLix
{
	/// <summary>
	/// Represents an HL7 PATIENT_RDS_O13 message structure. 
	/// Responsible for grouping segments/other structures in the message.
	/// This structure contains the 
	/// following elements: 
	/// <ol start="0">
	/// <li>0: PID (PID) </li>
	/// <li>1: PD1 (PD1) optional</li>
	/// <li>2: NTE (NTE) optional repeating</li>
	/// <li>3: AL1 (AL1) optional repeating</li>
	/// <li>4: PATIENT_VISIT (PATIENT_VISIT_RDS_O13) optional repeating</li>
	/// <li>5: ADDITIONAL_DEMOGRAPHICS (ADDITIONAL_DEMOGRAPHICS_RDS_O13) optional repeating</li>
	/// </ol>
	///
	/// </summary>
	[DataContract]
	public class PATIENT_RDS_O13 : AbstractGroup
	{
		/// <summary>
		/// Filled once by the static constructor from this class's HL7Field attributes and shared
		/// by every instance; it is read through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		/// <summary>
		/// The field: PID at (0) of this structure.
		/// Version information:
		/// 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1: This item is required.
		/// </summary>
		[DataMember]
		[PropertyClassification("8 PID", 8)]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }
		
		/// <summary>
		/// The field: PD1 at (1) of this structure.
		/// Version information:
		/// 2.4, 2.5, 2.5.1, 2.6: This item is optional.
		/// 2.7, 2.8, 2.8.1: This item is required.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 PD1", 10)]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "PD1")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "PD1")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "PD1")]
		public PD1 PD1 { get; set; }
		
		/// <summary>
		/// The field: NTE at (2,0-*) of this structure.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 NTE", 4)]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		
		/// <summary>
		/// The field: AL1 at (3,0-*) of this structure.
		/// </summary>
		[DataMember]
		[PropertyClassification("19 AL1", 19)]
		[HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "AL1")]
		public AL1[] AL1 { get; set; }
		
		/// <summary>
		/// The field: PATIENT_VISIT at (4,0-*) of this structure.
		/// Version information:
		/// 2.4, 2.5, 2.5.1, 2.6: This item is optional.
		/// 2.7, 2.8, 2.8.1: This item is optional & can repeat.
		/// </summary>
		[DataMember]
		[PropertyClassification("22 PATIENT_VISIT", 22)]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_RDS_O13")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_RDS_O13")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_RDS_O13")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_RDS_O13")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RDS_O13")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RDS_O13")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RDS_O13")]
		public PATIENT_VISIT_RDS_O13[] PATIENT_VISIT { get; set; }
		
		/// <summary>
		/// The field: ADDITIONAL_DEMOGRAPHICS at (5,0-*) of this structure.
		/// Version information:
		/// 2.7: This item is optional & can repeat.
		/// 2.8, 2.8.1: This item is optional.
		/// </summary>
		[DataMember]
		[PropertyClassification("7 ADDITIONAL_DEMOGRAPHICS", 7)]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ADDITIONAL_DEMOGRAPHICS_RDS_O13")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "ADDITIONAL_DEMOGRAPHICS_RDS_O13")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "ADDITIONAL_DEMOGRAPHICS_RDS_O13")]
		public ADDITIONAL_DEMOGRAPHICS_RDS_O13[] ADDITIONAL_DEMOGRAPHICS { get; set; }
		
		/// <summary>
		/// The parse order PID, PD1, NTE, AL1, PATIENT_VISIT, ADDITIONAL_DEMOGRAPHICS fixes the
		/// expected segment order. PD1 is required only from 2.7 on, so a missing PD1 goes through
		/// the required check only in 2.7, 2.8 and 2.8.1.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
			// PATIENT_VISIT repeats only in 2.7 and later, yet it is always stored as an array.
			// For earlier versions the array is expected to hold at most one group.
			PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_RDS_O13>(availableData, options, "PATIENT_VISIT");
			// ADDITIONAL_DEMOGRAPHICS exists only for 2.7, 2.8 and 2.8.1. For other versions no
			// attribute describes it, so it is parsed here with no version rule behind it.
			ADDITIONAL_DEMOGRAPHICS = ProcessGroupArray<ADDITIONAL_DEMOGRAPHICS_RDS_O13>(availableData, options, "ADDITIONAL_DEMOGRAPHICS");
		}

		/// <summary>
		/// Scans the members in parse order. The first member that matches returns true, and the
		/// first required member that is absent returns false. In 2.7 and later, PD1 is required,
		/// so text starting with NTE returns false at the PD1 check.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			var hasFirstSegment = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PID", options.Version) || hasFirstSegment)
	        {
	        	return hasFirstSegment;
	        }
			
			hasFirstSegment = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PD1", options.Version) || hasFirstSegment)
	        {
	        	return hasFirstSegment;
	        }
			
			hasFirstSegment = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("NTE", options.Version) || hasFirstSegment)
	        {
	        	return hasFirstSegment;
	        }
			
			hasFirstSegment = availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("AL1", options.Version) || hasFirstSegment)
	        {
	        	return hasFirstSegment;
	        }
			
			// A throwaway visit group is used only to probe the start of the text; nothing is
			// parsed into it.
			var group = new PATIENT_VISIT_RDS_O13();
			hasFirstSegment = group.CanConsume(availableData, options);
			if(IsRequired("PATIENT_VISIT", options.Version) || hasFirstSegment)
	        {
	        	return hasFirstSegment;
	        }
			
			// Reached only when no earlier member matched and none was required. At that point a
			// leading demographics group can still start this group.
			var group2 = new ADDITIONAL_DEMOGRAPHICS_RDS_O13();
			hasFirstSegment = group2.CanConsume(availableData, options);
			if(IsRequired("ADDITIONAL_DEMOGRAPHICS", options.Version) || hasFirstSegment)
	        {
	        	return hasFirstSegment;
	        }
			
			// Reached only when every member is optional and none of them matches the start of the
			// text.
			return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return PATIENT_RDS_O13.SEGMENT_VERSION_REQUIRED_MAP; }
		}
		
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PATIENT"; }
		}

		/// <summary>
		/// Runs once per type before first use, so the required map exists before IsRequired reads
		/// it.
		/// </summary>
		static PATIENT_RDS_O13()
		{
			PATIENT_RDS_O13.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(PATIENT_RDS_O13.SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_RDS_O13));
		}
				
		/// <param name="options">A HL7ParserOptions instance, which configures how this structure is rendered to ER7 text.</param>
		/// <returns>A String in ER7 (Encoding Rules 7) format containing this structure instance and all subsequent instances.
		/// Including, but not limited to all recursively nested structures, segments, fragments, fields and components.</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// Writes members in parse order so the text parses back the same way. Null members,
			// empty arrays and empty renderings are dropped.
			var returnList = new List<String>();
			if(this.PID != null)
			{
				var generatedER7 = this.PID.GetER7(options);
				if(!String.IsNullOrEmpty(generatedER7))
				{
					returnList.Add(generatedER7);
				}
			}
			if(this.PD1 != null)
			{
				var generatedER7 = this.PD1.GetER7(options);
				if(!String.IsNullOrEmpty(generatedER7))
				{
					returnList.Add(generatedER7);
				}
			}
			if(this.NTE != null && this.NTE.Length > 0)
			{
				for(var i = 0; i < this.NTE.Length; i++)
				{
					var generatedER7 = this.NTE[i].GetER7(options);
					if(!String.IsNullOrEmpty(generatedER7))
					{
						returnList.Add(generatedER7);
					}
				}
			}
			if(this.AL1 != null && this.AL1.Length > 0)
			{
				for(var i = 0; i < this.AL1.Length; i++)
				{
					var generatedER7 = this.AL1[i].GetER7(options);
					if(!String.IsNullOrEmpty(generatedER7))
					{
						returnList.Add(generatedER7);
					}
				}
			}
			if(this.PATIENT_VISIT != null && this.PATIENT_VISIT.Length > 0)
			{
				for(var i = 0; i < this.PATIENT_VISIT.Length; i++)
				{
					var generatedER7 = this.PATIENT_VISIT[i].GetER7(options);
					if(!String.IsNullOrEmpty(generatedER7))
					{
						returnList.Add(generatedER7);
					}
				}
			}
			if(this.ADDITIONAL_DEMOGRAPHICS != null && this.ADDITIONAL_DEMOGRAPHICS.Length > 0)
			{
				for(var i = 0; i < this.ADDITIONAL_DEMOGRAPHICS.Length; i++)
				{
					var generatedER7 = this.ADDITIONAL_DEMOGRAPHICS[i].GetER7(options);
					if(!String.IsNullOrEmpty(generatedER7))
					{
						returnList.Add(generatedER7);
					}
				}
			}
	
			// Carriage return is the ER7 segment separator. A group with nothing to write returns
			// an empty string.
			return String.Join("\r", returnList.ToArray());
		}
	}
}
