/*
 * Holds one PRIOR_RESULT group built from nested patient, visit and order groups plus AL1
 * segments, and converts it between segment text and objects. Parsing takes segments off one
 * shared stack in a fixed member order. CanConsume decides from a single line whether the group
 * can begin there. GetER7 writes the members back in that same order. Per-version required flags
 * sit in a static map that is built once for the type and read by the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PRIOR_RESULT_OMQ_O42 : AbstractGroup
    {
		/// <summary>
		/// All instances share this map; the static constructor fills it once.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Each HL7Field attribute gives, for one version, a position number, a repeat flag, a
        /// required flag and a type name. The property stays an array for every version, so one
        /// shape covers v28 and v281 even where their repeat flags differ.
        /// </summary>
        [PropertyClassification("48 PATIENT_PRIOR", 48)]
        [DataMember]
        [HL7Field(HL7Version.v28, 48, HL7Repeat.True, HL7Required.False, "PATIENT_PRIOR_OMQ_O42")]
        [HL7Field(HL7Version.v281, 47, HL7Repeat.True, HL7Required.False, "PATIENT_PRIOR_OMQ_O42")]
	
		 public PATIENT_PRIOR_OMQ_O42[] PATIENT_PRIOR { get; set; }
        [PropertyClassification("54 PATIENT_VISIT_PRIOR", 54)]
        [DataMember]
        [HL7Field(HL7Version.v28, 54, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_PRIOR_OMQ_O42")]
        [HL7Field(HL7Version.v281, 53, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PRIOR_OMQ_O42")]
	
		 public PATIENT_VISIT_PRIOR_OMQ_O42[] PATIENT_VISIT_PRIOR { get; set; }
        [PropertyClassification("23 AL1", 23)]
        [DataMember]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "AL1")]
	 public AL1[] AL1 { get; set; }
	
        [PropertyClassification("60 ORDER_PRIOR", 60)]
        [DataMember]
        [HL7Field(HL7Version.v28, 60, HL7Repeat.True, HL7Required.False, "ORDER_PRIOR_OMQ_O42")]
        [HL7Field(HL7Version.v281, 59, HL7Repeat.True, HL7Required.False, "ORDER_PRIOR_OMQ_O42")]
	
		 public ORDER_PRIOR_OMQ_O42[] ORDER_PRIOR { get; set; }
		
		/// <summary>
		/// All four calls read the same stack in member order, so each sees only what the earlier
		/// calls left. Reordering them would change which member takes a segment.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			this.PATIENT_PRIOR = this.ProcessGroupArray<PATIENT_PRIOR_OMQ_O42>(availableData, options, "PATIENT_PRIOR");
			this.PATIENT_VISIT_PRIOR = this.ProcessGroupArray<PATIENT_VISIT_PRIOR_OMQ_O42>(availableData, options, "PATIENT_VISIT_PRIOR");
			this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
			this.ORDER_PRIOR = this.ProcessGroupArray<ORDER_PRIOR_OMQ_O42>(availableData, options, "ORDER_PRIOR");
		}
		
		/// <summary>
		/// The first member that is either required for options.Version or matches the line decides
		/// the result. A required member that does not match returns false without trying later
		/// members. For example, with nothing required and a line starting with AL1, both nested
		/// groups are asked first, and if they decline, the AL1 test returns true.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			
			PATIENT_PRIOR_OMQ_O42 patientPrior = new PATIENT_PRIOR_OMQ_O42();
			bool canConsumePatientPrior = patientPrior.CanConsume(availableData, options);
			if ((this.IsRequired("PATIENT_PRIOR", options.Version) || canConsumePatientPrior))
			{ 
				 return canConsumePatientPrior;
			}
			PATIENT_VISIT_PRIOR_OMQ_O42 patientVisitPrior = new PATIENT_VISIT_PRIOR_OMQ_O42();
			bool canConsumePatientVisitPrior = patientVisitPrior.CanConsume(availableData, options);
			if ((this.IsRequired("PATIENT_VISIT_PRIOR", options.Version) || canConsumePatientVisitPrior))
			{ 
				 return canConsumePatientVisitPrior;
			}
			// The prefix test ignores case, so a line starting with al1 matches too.
			var startsWithAL1 = availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
			if ((this.IsRequired("AL1", options.Version) || startsWithAL1))
			{
				 return startsWithAL1;
			}
			ORDER_PRIOR_OMQ_O42 orderPrior = new ORDER_PRIOR_OMQ_O42();
			bool canConsumeOrderPrior = orderPrior.CanConsume(availableData, options);
			if ((this.IsRequired("ORDER_PRIOR", options.Version) || canConsumeOrderPrior))
			{ 
				 return canConsumeOrderPrior;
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
		
		public override string HL7ENTITY_TYPE_NAME 
		{ 
			get 
			{ 
				return "PRIOR_RESULT"; 
			} 
		}
		
        static PRIOR_RESULT_OMQ_O42()
        {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PRIOR_RESULT_OMQ_O42));
        }

		/// <summary>
		/// Null or empty arrays are skipped, and empty child strings are dropped, so no blank lines
		/// appear. With no content at all, the result is the empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var segments = new List<string>();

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
			// Only a carriage return separates segments, with none after the last one.
			return string.Join("\r", segments.ToArray());
		}
	}
}
