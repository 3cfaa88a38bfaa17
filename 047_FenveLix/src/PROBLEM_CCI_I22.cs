/*
 * Holds one PROBLEM group: a single PRB segment, then VAR and OBX segments, with nested role and
 * observation groups. The group converts between segment text and objects. Parsing pops from one
 * shared stack in member order. CanConsume checks a single line in that same order to decide
 * whether the group can begin there. GetER7 writes the members back in that order. Per-version
 * required flags come from a static map built once for the type.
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
    public class PROBLEM_CCI_I22 : AbstractGroup
    {
		/// <summary>
		/// This map is filled once by the static constructor and shared by all instances through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// PRB is a single segment, not an array, and is flagged required in every listed version.
        /// </summary>
        [PropertyClassification("104 PRB", 104)]
        [DataMember]
        [HL7Field(HL7Version.v27, 104, HL7Repeat.False, HL7Required.True, "PRB")]
        [HL7Field(HL7Version.v28, 119, HL7Repeat.False, HL7Required.True, "PRB")]
        [HL7Field(HL7Version.v281, 119, HL7Repeat.False, HL7Required.True, "PRB")]
	
		 public PRB PRB { get; set; }
        [PropertyClassification("74 VAR", 74)]
        [DataMember]
        [HL7Field(HL7Version.v27, 74, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v28, 80, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v281, 80, HL7Repeat.True, HL7Required.False, "VAR")]
	 public VAR[] VAR { get; set; }
	
        [PropertyClassification("106 ROLE_PROBLEM", 106)]
        [DataMember]
        [HL7Field(HL7Version.v27, 106, HL7Repeat.True, HL7Required.False, "ROLE_PROBLEM_CCI_I22")]
        [HL7Field(HL7Version.v28, 121, HL7Repeat.True, HL7Required.False, "ROLE_PROBLEM_CCI_I22")]
        [HL7Field(HL7Version.v281, 121, HL7Repeat.True, HL7Required.False, "ROLE_PROBLEM_CCI_I22")]
	
		 public ROLE_PROBLEM_CCI_I22[] ROLE_PROBLEM { get; set; }
        /// <summary>
        /// Under v27, OBX repeats and is optional. Under v28 and v281 it is flagged required and
        /// non-repeating, yet the property is an array in every version.
        /// </summary>
        [PropertyClassification("30 OBX", 30)]
        [DataMember]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.True, "OBX")]
	 public OBX[] OBX { get; set; }
	
        /// <summary>
        /// Only v28 and v281 carry an attribute for this member.
        /// </summary>
        [PropertyClassification("131 PROBLEM_OBSERVATION", 131)]
        [DataMember]
        [HL7Field(HL7Version.v28, 131, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_CCI_I22")]
        [HL7Field(HL7Version.v281, 131, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_CCI_I22")]
	
		 public PROBLEM_OBSERVATION_CCI_I22[] PROBLEM_OBSERVATION { get; set; }
		
		/// <summary>
		/// PRB uses the single-segment call and the other members use array calls. Since all of
		/// them read the same stack in sequence, reordering these lines would change which member
		/// takes a segment.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			this.PRB = this.PopSegmentParseAndCheckRequired<PRB>(availableData, options, "PRB");
			this.VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
			this.ROLE_PROBLEM = this.ProcessGroupArray<ROLE_PROBLEM_CCI_I22>(availableData, options, "ROLE_PROBLEM");
			this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.PROBLEM_OBSERVATION = this.ProcessGroupArray<PROBLEM_OBSERVATION_CCI_I22>(availableData, options, "PROBLEM_OBSERVATION");
		}
		
		/// <summary>
		/// The first member that is required for options.Version, or that matches, decides the
		/// result. If IsRequired reports PRB as required, a line that does not start with PRB
		/// returns false before VAR or any later member is tried.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// The case-insensitive prefix test means prb|... matches as well.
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
			// A temporary instance is created only to ask the nested group whether it can start at
			// this line.
			ROLE_PROBLEM_CCI_I22 roleProblem = new ROLE_PROBLEM_CCI_I22();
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
			PROBLEM_OBSERVATION_CCI_I22 problemObservation = new PROBLEM_OBSERVATION_CCI_I22();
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
        /// This runs once per type, so every instance sees the same map.
        /// </summary>
        static PROBLEM_CCI_I22()
        {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_CCI_I22));
        }

		/// <summary>
		/// A null PRB and null or empty arrays are skipped, and empty child strings are dropped. If
		/// nothing remains, the result is the empty string. Array elements are called directly, so
		/// no element may be null.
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
			// A bare carriage return sits between segments, with none after the last.
			return string.Join("\r", segments.ToArray());
		}
	}
}
