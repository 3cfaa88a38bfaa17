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
	/// Represents an HL7 PATIENT_RER_RER message structure. 
	/// Responsible for grouping segments/other structures in the message.
	/// This structure contains the 
	/// following elements: 
	/// <ol start="0">
	/// <li>0: PID (PID) </li>
	/// <li>1: NTE (NTE) optional repeating</li>
	/// </ol>
	///
	/// </summary>
	[DataContract]
	public class PATIENT_RER_RER : AbstractGroup
	{
		/// <summary>
		/// Filled once by the static constructor from the HL7Field attributes, covering 2.3 through
		/// 2.6; shared by every instance.
		/// </summary>
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		/// <summary>
		/// The field: PID at (0) of this structure.
		/// Version information:
		/// 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6: This item is required.
		/// </summary>
		[DataMember]
		[PropertyClassification("12 PID", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }
		
		/// <summary>
		/// The field: NTE at (1,0-*) of this structure.
		/// </summary>
		[DataMember]
		[PropertyClassification("15 NTE", 15)]
		[HL7Field(HL7Version.v23, 15, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 15, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		
		/// <summary>
		/// PID must come first and is required in every listed version. Any notes that follow it
		/// are collected until a non-NTE segment appears.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}

		/// <summary>
		/// PID is required, so in every listed version this returns true only when the text starts
		/// with PID. The NTE check is reached only when PID is not required, which no listed
		/// version allows.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			var hasFirstSegment = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PID", options.Version) || hasFirstSegment)
	        {
	        	return hasFirstSegment;
	        }
			
			hasFirstSegment = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("NTE", options.Version) || hasFirstSegment)
	        {
	        	return hasFirstSegment;
	        }
			
			return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return PATIENT_RER_RER.SEGMENT_VERSION_REQUIRED_MAP; }
		}
		
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PATIENT"; }
		}

		/// <summary>
		/// Runs once per type before first use, so the required map exists before any lookup.
		/// </summary>
		static PATIENT_RER_RER()
		{
			PATIENT_RER_RER.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(PATIENT_RER_RER.SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_RER_RER));
		}
				
		/// <param name="options">A HL7ParserOptions instance, which configures how this structure is rendered to ER7 text.</param>
		/// <returns>A String in ER7 (Encoding Rules 7) format containing this structure instance and all subsequent instances.
		/// Including, but not limited to all recursively nested structures, segments, fragments, fields and components.</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// Writes PID and then each note, skipping null members and empty renderings so that no
			// blank segments appear.
			var returnList = new List<String>();
			if(this.PID != null)
			{
				var generatedER7 = this.PID.GetER7(options);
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
	
			// Carriage return is the ER7 segment separator. An empty group yields an empty string.
			return String.Join("\r", returnList.ToArray());
		}
	}
}
