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
	/// Represents an HL7 PATIENT_RESULT_ORU_R01 message structure. 
	/// Responsible for grouping segments/other structures in the message, in this case
	/// the PATIENT information and the ORDER_OBSERVATION information.
	/// This structure contains the 
	/// following elements: 
	/// <ol start="0">
	/// <li>0: PATIENT (PATIENT_ORU_R01) optional repeating</li>
	/// <li>1: ORDER_OBSERVATION (ORDER_OBSERVATION_ORU_R01) repeating</li>
	/// </ol>
	///
	/// </summary>
	[DataContract]
	public class PATIENT_RESULT_ORU_R01 : AbstractGroup
	{
		/// <summary>
		/// Filled once by the static constructor from the HL7Field attributes and shared by every
		/// instance.
		/// </summary>
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		/// <summary>
		/// The field: PATIENT at (0,0-*) of this structure.
		/// Version information:
		/// 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1: This item is optional & can repeat.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 PATIENT", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PATIENT_ORU_R01")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "PATIENT_ORU_R01")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PATIENT_ORU_R01")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_ORU_R01")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_ORU_R01")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ORU_R01")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ORU_R01")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ORU_R01")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ORU_R01")]
		public PATIENT_ORU_R01[] PATIENT { get; set; }
		
		/// <summary>
		/// The field: ORDER_OBSERVATION at (1,0-*) of this structure.
		/// Version information:
		/// 2.3, 2.4, 2.6: This item is required & can repeat.
		/// 2.3.1, 2.5, 2.5.1, 2.7, 2.8, 2.8.1: This item is optional & can repeat.
		/// </summary>
		[DataMember]
		[PropertyClassification("20 ORDER_OBSERVATION", 20)]
		[HL7Field(HL7Version.v23, 20, HL7Repeat.True, HL7Required.True, "ORDER_OBSERVATION_ORU_R01")]
		[HL7Field(HL7Version.v231, 25, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_ORU_R01")]
		[HL7Field(HL7Version.v24, 25, HL7Repeat.True, HL7Required.True, "ORDER_OBSERVATION_ORU_R01")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_ORU_R01")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_ORU_R01")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.True, "ORDER_OBSERVATION_ORU_R01")]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_ORU_R01")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_ORU_R01")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_ORU_R01")]
		public ORDER_OBSERVATION_ORU_R01[] ORDER_OBSERVATION { get; set; }
		
		/// <summary>
		/// Both members are nested groups, parsed in order. Patient groups must come before order
		/// observations. ORDER_OBSERVATION is required in 2.3, 2.4 and 2.6, so it is checked as
		/// required only in those versions.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PATIENT = ProcessGroupArray<PATIENT_ORU_R01>(availableData, options, "PATIENT");
			ORDER_OBSERVATION = ProcessGroupArray<ORDER_OBSERVATION_ORU_R01>(availableData, options, "ORDER_OBSERVATION");
		}

		/// <summary>
		/// PATIENT is optional in every version, so when the text does not open a patient group the
		/// check falls through to ORDER_OBSERVATION. In 2.3, 2.4 and 2.6 the result then depends
		/// only on whether an order observation starts the text.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// A probe instance is created only to test whether the text starts a patient group; it
			// is not kept.
			var group = new PATIENT_ORU_R01();
			var hasFirstSegment = group.CanConsume(availableData, options);
			if(IsRequired("PATIENT", options.Version) || hasFirstSegment)
	        {
	        	return hasFirstSegment;
	        }
			
			var group2 = new ORDER_OBSERVATION_ORU_R01();
			hasFirstSegment = group2.CanConsume(availableData, options);
			if(IsRequired("ORDER_OBSERVATION", options.Version) || hasFirstSegment)
	        {
	        	return hasFirstSegment;
	        }
			
			// Reached only in versions where ORDER_OBSERVATION is optional and neither group
			// matches.
			return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return PATIENT_RESULT_ORU_R01.SEGMENT_VERSION_REQUIRED_MAP; }
		}
		
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PATIENT_RESULT"; }
		}

		/// <summary>
		/// Runs once per type before first use, so the required map exists before IsRequired reads
		/// it.
		/// </summary>
		static PATIENT_RESULT_ORU_R01()
		{
			PATIENT_RESULT_ORU_R01.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(PATIENT_RESULT_ORU_R01.SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_RESULT_ORU_R01));
		}
				
		/// <param name="options">A HL7ParserOptions instance, which configures how this structure is rendered to ER7 text.</param>
		/// <returns>A String in ER7 (Encoding Rules 7) format containing this structure instance and all subsequent instances.
		/// Including, but not limited to all recursively nested structures, segments, fragments, fields and components.</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// Writes all patient groups before all order observations, which matches the parse
			// order. Null arrays, empty arrays and empty renderings are skipped.
			var returnList = new List<String>();
			if(this.PATIENT != null && this.PATIENT.Length > 0)
			{
				for(var i = 0; i < this.PATIENT.Length; i++)
				{
					var generatedER7 = this.PATIENT[i].GetER7(options);
					if(!String.IsNullOrEmpty(generatedER7))
					{
						returnList.Add(generatedER7);
					}
				}
			}
			if(this.ORDER_OBSERVATION != null && this.ORDER_OBSERVATION.Length > 0)
			{
				for(var i = 0; i < this.ORDER_OBSERVATION.Length; i++)
				{
					var generatedER7 = this.ORDER_OBSERVATION[i].GetER7(options);
					if(!String.IsNullOrEmpty(generatedER7))
					{
						returnList.Add(generatedER7);
					}
				}
			}
	
			// Carriage return is the ER7 segment separator. Nested groups already join their own
			// segments, so the result is one flat list of segments.
			return String.Join("\r", returnList.ToArray());
		}
	}
}
