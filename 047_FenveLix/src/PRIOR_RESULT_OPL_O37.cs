/*
 * Holds one PRIOR_RESULT group that leads with NK1 segments, followed by nested patient, visit and
 * order groups and AL1 segments, and converts it between segment text and objects. Parsing pops
 * segments from one shared stack in member order. CanConsume tests a single line against the
 * members in that same order to see whether the group can begin there. GetER7 emits the members in
 * that order as well. Per-version required flags come from a static map built once for the type.
 */
namespace FenveLix
{
    using System;
	using System.Runtime.Serialization;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using System.Linq;
	using TorveNor.Design.Properties;
	using WelriFen.DataTypes;

    [DataContract]
    public class PRIOR_RESULT_OPL_O37 : AbstractGroup
    {
		/// <summary>
		/// This map is built once in the static constructor and shared by every instance through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// NK1 is marked required and repeating in all four listed versions.
        /// </summary>
        [PropertyClassification("11 NK1", 11)]
        [DataMember]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.True, "NK1")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.True, "NK1")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.True, "NK1")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.True, "NK1")]
	 public NK1[] NK1 { get; set; }
	
        /// <summary>
        /// Under v28 and v281 the repeat flag is False, but the property remains an array, so a
        /// single element is still stored in an array.
        /// </summary>
        [PropertyClassification("45 PATIENT_PRIOR", 45)]
        [DataMember]
        [HL7Field(HL7Version.v26, 45, HL7Repeat.True, HL7Required.False, "PATIENT_PRIOR_OPL_O37")]
        [HL7Field(HL7Version.v27, 58, HL7Repeat.True, HL7Required.False, "PATIENT_PRIOR_OPL_O37")]
        [HL7Field(HL7Version.v28, 60, HL7Repeat.False, HL7Required.False, "PATIENT_PRIOR_OPL_O37")]
        [HL7Field(HL7Version.v281, 60, HL7Repeat.False, HL7Required.False, "PATIENT_PRIOR_OPL_O37")]
	
		 public PATIENT_PRIOR_OPL_O37[] PATIENT_PRIOR { get; set; }
        [PropertyClassification("49 PATIENT_VISIT_PRIOR", 49)]
        [DataMember]
        [HL7Field(HL7Version.v26, 49, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_PRIOR_OPL_O37")]
        [HL7Field(HL7Version.v27, 63, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PRIOR_OPL_O37")]
        [HL7Field(HL7Version.v28, 66, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_PRIOR_OPL_O37")]
        [HL7Field(HL7Version.v281, 66, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_PRIOR_OPL_O37")]
	
		 public PATIENT_VISIT_PRIOR_OPL_O37[] PATIENT_VISIT_PRIOR { get; set; }
        [PropertyClassification("21 AL1", 21)]
        [DataMember]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "AL1")]
	 public AL1[] AL1 { get; set; }
	
        /// <summary>
        /// ORDER_PRIOR is flagged required only under v27 and optional in the other three versions.
        /// </summary>
        [PropertyClassification("54 ORDER_PRIOR", 54)]
        [DataMember]
        [HL7Field(HL7Version.v26, 54, HL7Repeat.True, HL7Required.False, "ORDER_PRIOR_OPL_O37")]
        [HL7Field(HL7Version.v27, 69, HL7Repeat.True, HL7Required.True, "ORDER_PRIOR_OPL_O37")]
        [HL7Field(HL7Version.v28, 72, HL7Repeat.True, HL7Required.False, "ORDER_PRIOR_OPL_O37")]
        [HL7Field(HL7Version.v281, 72, HL7Repeat.True, HL7Required.False, "ORDER_PRIOR_OPL_O37")]
	
		 public ORDER_PRIOR_OPL_O37[] ORDER_PRIOR { get; set; }
		
		/// <summary>
		/// NK1 is consumed first, matching its first place in CanConsume and GetER7. Each call
		/// leaves the stack for the next one, so this order fixes which member claims a given
		/// segment.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
			this.PATIENT_PRIOR = this.ProcessGroupArray<PATIENT_PRIOR_OPL_O37>(availableData, options, "PATIENT_PRIOR");
			this.PATIENT_VISIT_PRIOR = this.ProcessGroupArray<PATIENT_VISIT_PRIOR_OPL_O37>(availableData, options, "PATIENT_VISIT_PRIOR");
			this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
			this.ORDER_PRIOR = this.ProcessGroupArray<ORDER_PRIOR_OPL_O37>(availableData, options, "ORDER_PRIOR");
		}
		
		/// <summary>
		/// Members are tested in order. The first one that is required for options.Version, or that
		/// matches the line, returns its own match result. If IsRequired reports NK1 as required, a
		/// line such as PID|... returns false right away, and the nested groups are never asked.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			var startsWithNK1 = availableData.StartsWith("NK1", StringComparison.OrdinalIgnoreCase);
			if ((this.IsRequired("NK1", options.Version) || startsWithNK1))
			{
				 return startsWithNK1;
			}
			// This instance exists only to ask the nested group whether it can start at this line;
			// it is then discarded.
			PATIENT_PRIOR_OPL_O37 patientPrior = new PATIENT_PRIOR_OPL_O37();
			bool canConsumePatientPrior = patientPrior.CanConsume(availableData, options);
			if ((this.IsRequired("PATIENT_PRIOR", options.Version) || canConsumePatientPrior))
			{ 
				 return canConsumePatientPrior;
			}
			PATIENT_VISIT_PRIOR_OPL_O37 patientVisitPrior = new PATIENT_VISIT_PRIOR_OPL_O37();
			bool canConsumePatientVisitPrior = patientVisitPrior.CanConsume(availableData, options);
			if ((this.IsRequired("PATIENT_VISIT_PRIOR", options.Version) || canConsumePatientVisitPrior))
			{ 
				 return canConsumePatientVisitPrior;
			}
			// The comparison is by prefix and ignores case, so any line beginning with these three
			// letters counts.
			var startsWithAL1 = availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
			if ((this.IsRequired("AL1", options.Version) || startsWithAL1))
			{
				 return startsWithAL1;
			}
			ORDER_PRIOR_OPL_O37 orderPrior = new ORDER_PRIOR_OPL_O37();
			bool canConsumeOrderPrior = orderPrior.CanConsume(availableData, options);
			if ((this.IsRequired("ORDER_PRIOR", options.Version) || canConsumeOrderPrior))
			{ 
				 return canConsumeOrderPrior;
			}
			// This is reached only when no member is required and none matched.
			return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED 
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
				return "PRIOR_RESULT"; 
			} 
		}
		
        /// <summary>
        /// This runs once per type, before first use.
        /// </summary>
        static PRIOR_RESULT_OPL_O37()
        {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PRIOR_RESULT_OPL_O37));
        }

		/// <summary>
		/// Arrays that are null or zero-length are skipped, and children that return empty strings
		/// add nothing. Every element is called directly, so an array must not contain null
		/// entries.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var segments = new List<string>();
			if (this.NK1 != null && this.NK1.Length > 0)
			{
				for (int i = 0; i < this.NK1.Length; i++)
				{
					var item = this.NK1[i].GetER7(options);
					if (!string.IsNullOrEmpty(item))
					{
						segments.Add(item);
					}
				}
			}
			if (PATIENT_PRIOR != null && PATIENT_PRIOR.Length > 0)
			{
				for (int i = 0; i < PATIENT_PRIOR.Length; i++)
				{
					var item = PATIENT_PRIOR[i].GetER7(options);
					if (!string.IsNullOrEmpty(item))
					{
						segments.Add(item);
					}
				}
			}
			if (PATIENT_VISIT_PRIOR != null && PATIENT_VISIT_PRIOR.Length > 0)
			{
				for (int i = 0; i < PATIENT_VISIT_PRIOR.Length; i++)
				{
					var item = PATIENT_VISIT_PRIOR[i].GetER7(options);
					if (!string.IsNullOrEmpty(item))
					{
						segments.Add(item);
					}
				}
			}
			if (this.AL1 != null && this.AL1.Length > 0)
			{
				for (int i = 0; i < this.AL1.Length; i++)
				{
					var item = this.AL1[i].GetER7(options);
					if (!string.IsNullOrEmpty(item))
					{
						segments.Add(item);
					}
				}
			}
			if (ORDER_PRIOR != null && ORDER_PRIOR.Length > 0)
			{
				for (int i = 0; i < ORDER_PRIOR.Length; i++)
				{
					var item = ORDER_PRIOR[i].GetER7(options);
					if (!string.IsNullOrEmpty(item))
					{
						segments.Add(item);
					}
				}
			}
			// Segments are joined with a bare carriage return, and no trailing separator is added.
			return string.Join("\r", segments.ToArray());
		}
	}
}
