/*
 * Holds one PROBLEM group: a single PRB segment, then VAR and OBX segments, with nested role and
 * observation groups. The group converts between segment text and objects. Parsing takes segments
 * from one shared stack in member order. CanConsume tests one line in that same order to decide
 * whether the group can begin there. GetER7 writes the members back in that order too. Required
 * flags per version are kept in a static map built once for the type.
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
    public class PROBLEM_CCM_I21 : AbstractGroup
    {
		/// <summary>
		/// All instances share this map; the static constructor fills it once, and
		/// MAP_OF_SEGMENT_TO_REQUIRED exposes it to the base class.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// PRB is a single segment rather than an array, and it is flagged required in all three
        /// listed versions.
        /// </summary>
        [PropertyClassification("102 PRB", 102)]
        [DataMember]
        [HL7Field(HL7Version.v27, 102, HL7Repeat.False, HL7Required.True, "PRB")]
        [HL7Field(HL7Version.v28, 117, HL7Repeat.False, HL7Required.True, "PRB")]
        [HL7Field(HL7Version.v281, 117, HL7Repeat.False, HL7Required.True, "PRB")]
	
		 public PRB PRB { get; set; }
        [PropertyClassification("72 VAR", 72)]
        [DataMember]
        [HL7Field(HL7Version.v27, 72, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v28, 78, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v281, 78, HL7Repeat.True, HL7Required.False, "VAR")]
	 public VAR[] VAR { get; set; }
	
        [PropertyClassification("104 ROLE_PROBLEM", 104)]
        [DataMember]
        [HL7Field(HL7Version.v27, 104, HL7Repeat.True, HL7Required.False, "ROLE_PROBLEM_CCM_I21")]
        [HL7Field(HL7Version.v28, 119, HL7Repeat.True, HL7Required.False, "ROLE_PROBLEM_CCM_I21")]
        [HL7Field(HL7Version.v281, 119, HL7Repeat.True, HL7Required.False, "ROLE_PROBLEM_CCM_I21")]
	
		 public ROLE_PROBLEM_CCM_I21[] ROLE_PROBLEM { get; set; }
        /// <summary>
        /// Under v27, OBX is optional and repeating. Under v28 and v281 it is required and
        /// non-repeating, while the property stays an array for all of them.
        /// </summary>
        [PropertyClassification("28 OBX", 28)]
        [DataMember]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, "OBX")]
	 public OBX[] OBX { get; set; }
	
        /// <summary>
        /// This member has attributes only for v28 and v281.
        /// </summary>
        [PropertyClassification("129 PROBLEM_OBSERVATION", 129)]
        [DataMember]
        [HL7Field(HL7Version.v28, 129, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_CCM_I21")]
        [HL7Field(HL7Version.v281, 129, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_CCM_I21")]
	
		 public PROBLEM_OBSERVATION_CCM_I21[] PROBLEM_OBSERVATION { get; set; }
		
		/// <summary>
		/// PRB goes through the single-segment call and the rest through array calls. Each call
		/// consumes from the same stack that the next one reads, so changing the order changes
		/// which member claims a segment.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			this.PRB = this.PopSegmentParseAndCheckRequired<PRB>(availableData, options, "PRB");
			this.VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
			this.ROLE_PROBLEM = this.ProcessGroupArray<ROLE_PROBLEM_CCM_I21>(availableData, options, "ROLE_PROBLEM");
			this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.PROBLEM_OBSERVATION = this.ProcessGroupArray<PROBLEM_OBSERVATION_CCM_I21>(availableData, options, "PROBLEM_OBSERVATION");
		}
		
		/// <summary>
		/// Members are tried in order, and the first one that is required for options.Version, or
		/// that matches the line, returns its own match result. For example, if PRB is reported as
		/// required and the line starts with OBX, the method returns false without checking OBX.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// The prefix check ignores case, so lower-case segment names also match.
			var startsWithPRB = availableData.StartsWith("PRB", StringComparison.OrdinalIgnoreCase);
			if ((this.IsRequired("PRB", options.Version) || startsWithPRB))
			{
				 return startsWithPRB;
			}
			var startsWithVAR = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
			if ((this.IsRequired("VAR", options.Version) || startsWithVAR))
			{
				 return startsWithVAR;
			}
			// This instance is built only to ask the nested group whether it can begin at this
			// line.
			ROLE_PROBLEM_CCM_I21 roleProblem = new ROLE_PROBLEM_CCM_I21();
			bool canConsumeRoleProblem = roleProblem.CanConsume(availableData, options);
			if ((this.IsRequired("ROLE_PROBLEM", options.Version) || canConsumeRoleProblem))
			{ 
				 return canConsumeRoleProblem;
			}
			var startsWithOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if ((this.IsRequired("OBX", options.Version) || startsWithOBX))
			{
				 return startsWithOBX;
			}
			PROBLEM_OBSERVATION_CCM_I21 problemObservation = new PROBLEM_OBSERVATION_CCM_I21();
			bool canConsumeProblemObservation = problemObservation.CanConsume(availableData, options);
			if ((this.IsRequired("PROBLEM_OBSERVATION", options.Version) || canConsumeProblemObservation))
			{ 
				 return canConsumeProblemObservation;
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
				return "PROBLEM"; 
			} 
		}
		
        /// <summary>
        /// This runs once per type, before first use.
        /// </summary>
        static PROBLEM_CCM_I21()
        {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_CCM_I21));
        }

		/// <summary>
		/// A null PRB and null or zero-length arrays are skipped, and empty child strings are left
		/// out. If nothing remains, the result is the empty string. Array elements are called
		/// directly, so none may be null.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var segments = new List<string>();
			if (this.PRB != null)
			{
				var item = this.PRB.GetER7(options);
				if (!string.IsNullOrEmpty(item))
				{
					segments.Add(item);
				}
			}
			if (this.VAR != null && this.VAR.Length > 0)
			{
				for (int i = 0; i < this.VAR.Length; i++)
				{
					var item = this.VAR[i].GetER7(options);
					if (!string.IsNullOrEmpty(item))
					{
						segments.Add(item);
					}
				}
			}
			if (this.ROLE_PROBLEM != null && this.ROLE_PROBLEM.Length > 0)
			{
				for (int i = 0; i < this.ROLE_PROBLEM.Length; i++)
				{
					var item = this.ROLE_PROBLEM[i].GetER7(options);
					if (!string.IsNullOrEmpty(item))
					{
						segments.Add(item);
					}
				}
			}
			if (this.OBX != null && this.OBX.Length > 0)
			{
				for (int i = 0; i < this.OBX.Length; i++)
				{
					var item = this.OBX[i].GetER7(options);
					if (!string.IsNullOrEmpty(item))
					{
						segments.Add(item);
					}
				}
			}
			if (PROBLEM_OBSERVATION != null && PROBLEM_OBSERVATION.Length > 0)
			{
				for (int i = 0; i < PROBLEM_OBSERVATION.Length; i++)
				{
					var item = PROBLEM_OBSERVATION[i].GetER7(options);
					if (!string.IsNullOrEmpty(item))
					{
						segments.Add(item);
					}
				}
			}
			// Segments are joined by a bare carriage return, with nothing appended after the last.
			return string.Join("\r", segments.ToArray());
		}
	}
}
