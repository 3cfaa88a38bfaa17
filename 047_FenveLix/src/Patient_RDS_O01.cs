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
	/// Represents an HL7 PATIENT_RDS_O01 message structure. 
	/// Responsible for grouping segments/other structures in the message.
	/// This structure contains the 
	/// following elements: 
	/// <ol start="0">
	/// <li>0: PID (PID) </li>
	/// <li>1: PD1 (PD1) optional</li>
	/// <li>2: NTE (NTE) optional repeating</li>
	/// <li>3: AL1 (AL1) optional repeating</li>
	/// <li>4: PATIENT_VISIT (PATIENT_VISIT_RDS_O01) optional repeating</li>
	/// </ol>
	///
	/// </summary>
	[DataContract]
	public class PATIENT_RDS_O01 : AbstractGroup
	{
		/// <summary>
		/// Filled once by the static constructor from this class's HL7Field attributes and shared
		/// by every instance; it is read through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		/// <summary>
		/// The field: PID at (0) of this structure.
		/// Version information:
		/// 2.3, 2.3.1: This item is required.
		/// </summary>
		[DataMember]
		[PropertyClassification("8 PID", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }
		
		/// <summary>
		/// The field: PD1 at (1) of this structure.
		/// Version information:
		/// 2.3, 2.3.1: This item is optional.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 PD1", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 { get; set; }
		
		/// <summary>
		/// The field: NTE at (2,0-*) of this structure.
		/// Version information:
		/// 2.3, 2.3.1: This item is optional & can repeat.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 NTE", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		
		/// <summary>
		/// The field: AL1 at (3,0-*) of this structure.
		/// Version information:
		/// 2.3, 2.3.1: This item is optional & can repeat.
		/// </summary>
		[DataMember]
		[PropertyClassification("19 AL1", 19)]
		[HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v231, 19, HL7Repeat.True, HL7Required.False, "AL1")]
		public AL1[] AL1 { get; set; }
		
		/// <summary>
		/// The field: PATIENT_VISIT at (4,0-*) of this structure.
		/// Version information:
		/// 2.3: This item is optional & can repeat.
		/// 2.3.1: This item is optional.
		/// </summary>
		[DataMember]
		[PropertyClassification("22 PATIENT_VISIT", 22)]
		[HL7Field(HL7Version.v23, 22, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RDS_O01")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_RDS_O01")]
		public PATIENT_VISIT_RDS_O01[] PATIENT_VISIT { get; set; }
		
		/// <summary>
		/// The pops run in the declared order PID, PD1, NTE, AL1, PATIENT_VISIT, so segments must
		/// arrive in that order. Reordering these lines changes which text each member receives.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// PID is required in 2.3 and 2.3.1, so a missing PID is where the required check
			// applies; PD1 and the arrays below are optional in both versions.
			PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
			// The visit group is parsed through its own group logic rather than a single segment
			// pop, because it holds its own segments.
			PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_RDS_O01>(availableData, options, "PATIENT_VISIT");
		}

		/// <summary>
		/// Checks the optional leading members in order until one matches or a required one is
		/// reached. A required member that is absent ends the search with false, because no later
		/// member may come before it. With PID required in 2.3.1, text starting with PD1 returns
		/// false at the first check.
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
			
			// A throwaway visit group is used only to ask whether the text starts that group;
			// nothing is parsed into it here.
			var group = new PATIENT_VISIT_RDS_O01();
			hasFirstSegment = group.CanConsume(availableData, options);
			if(IsRequired("PATIENT_VISIT", options.Version) || hasFirstSegment)
	        {
	        	return hasFirstSegment;
	        }
			
			// Reached only when every member is optional and none of them matches the start of the
			// text.
			return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return PATIENT_RDS_O01.SEGMENT_VERSION_REQUIRED_MAP; }
		}
		
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PATIENT"; }
		}

		/// <summary>
		/// Runs once per type before first use, so the map is ready before any IsRequired lookup.
		/// </summary>
		static PATIENT_RDS_O01()
		{
			PATIENT_RDS_O01.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(PATIENT_RDS_O01.SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_RDS_O01));
		}
				
		/// <param name="options">A HL7ParserOptions instance, which configures how this structure is rendered to ER7 text.</param>
		/// <returns>A String in ER7 (Encoding Rules 7) format containing this structure instance and all subsequent instances.
		/// Including, but not limited to all recursively nested structures, segments, fragments, fields and components.</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// Members are written in the same order they are parsed, so the output can be parsed
			// back in sequence. Null members, empty arrays and empty renderings are skipped, which
			// leaves no blank segments.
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
	
			// Segments are joined with a carriage return, the ER7 segment separator. No separator
			// is added after the last segment, and an empty group yields an empty string.
			return String.Join("\r", returnList.ToArray());
		}
	}
}
