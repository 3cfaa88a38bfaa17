/*
 * Models the patient group of a PTR_PCF message as a PID segment followed by repeating visit,
 * pathway, problem and problem-observation child groups. Parsing goes through
 * ConsumeTextSegmentsForGroup, which pops lines from a shared stack member by member, and
 * CanConsume, which a parent calls to test whether a line could start this group. GetER7 writes
 * the members back out in the same order, so parse order, test order and output order all follow
 * the property order. The static required map is built once per type and exposed to the base class
 * through MAP_OF_SEGMENT_TO_REQUIRED.
 */
namespace FenveLix
{
	using System;
	using System.Collections.Generic;
	using WelriFen;
	using WelriFen.DataTypes;
	using System.Runtime.Serialization;
	using TorveNor.Design.Properties;
	
	[DataContract]
	public class PATIENT_PTR_PCF : AbstractGroup
	{
		/// <summary>
		/// Shared by all instances and assigned only in the static constructor; instance code reads
		/// it through MAP_OF_SEGMENT_TO_REQUIRED and never writes it.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		/// <summary>
		/// For each listed HL7 version the attribute records a number, a repeat flag, a required
		/// flag and a type name; PID is required and single in every one of them.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {
				"8 PID"}, 8)]
		[HL7Field(HL7Version.v23, 8,  HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 11,  HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 11,  HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 8,  HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 8,  HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 9,  HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 9,  HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID
		{ get; set; }

		[DataMember]
		[PropertyClassification(new string[] {
				"9 PATIENT_VISIT"}, 9)]
		[HL7Field(HL7Version.v23, 9,  HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PTR_PCF")]
		[HL7Field(HL7Version.v231, 12,  HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_PTR_PCF")]
		[HL7Field(HL7Version.v24, 12,  HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PTR_PCF")]
		[HL7Field(HL7Version.v25, 9,  HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_PTR_PCF")]
		[HL7Field(HL7Version.v251, 9,  HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_PTR_PCF")]
		[HL7Field(HL7Version.v26, 10,  HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PTR_PCF")]
		[HL7Field(HL7Version.v27, 10,  HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PTR_PCF")]
		public PATIENT_VISIT_PTR_PCF[] PATIENT_VISIT
		{ get; set; }

		/// <summary>
		/// PATHWAY is marked required from v231 through v26 but optional in v23 and v27, so the
		/// outcome of the required checks for a message without pathway groups depends on
		/// options.Version.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {
				"15 PATHWAY"}, 15)]
		[HL7Field(HL7Version.v23, 15,  HL7Repeat.True, HL7Required.False, "PATHWAY_PTR_PCF")]
		[HL7Field(HL7Version.v231, 18,  HL7Repeat.True, HL7Required.True, "PATHWAY_PTR_PCF")]
		[HL7Field(HL7Version.v24, 18,  HL7Repeat.True, HL7Required.True, "PATHWAY_PTR_PCF")]
		[HL7Field(HL7Version.v25, 13,  HL7Repeat.True, HL7Required.True, "PATHWAY_PTR_PCF")]
		[HL7Field(HL7Version.v251, 13,  HL7Repeat.True, HL7Required.True, "PATHWAY_PTR_PCF")]
		[HL7Field(HL7Version.v26, 14,  HL7Repeat.True, HL7Required.True, "PATHWAY_PTR_PCF")]
		[HL7Field(HL7Version.v27, 14,  HL7Repeat.True, HL7Required.False, "PATHWAY_PTR_PCF")]
		public PATHWAY_PTR_PCF[] PATHWAY
		{ get; set; }

		[DataMember]
		[PropertyClassification(new string[] {
				"37 PROBLEM"}, 37)]
		[HL7Field(HL7Version.v23, 37,  HL7Repeat.False, HL7Required.False, "PROBLEM_PTR_PCF")]
		[HL7Field(HL7Version.v231, 40,  HL7Repeat.True, HL7Required.False, "PROBLEM_PTR_PCF")]
		[HL7Field(HL7Version.v24, 40,  HL7Repeat.True, HL7Required.False, "PROBLEM_PTR_PCF")]
		[HL7Field(HL7Version.v25, 21,  HL7Repeat.True, HL7Required.False, "PROBLEM_PTR_PCF")]
		[HL7Field(HL7Version.v251, 21,  HL7Repeat.True, HL7Required.False, "PROBLEM_PTR_PCF")]
		[HL7Field(HL7Version.v26, 22,  HL7Repeat.True, HL7Required.False, "PROBLEM_PTR_PCF")]
		[HL7Field(HL7Version.v27, 22,  HL7Repeat.True, HL7Required.False, "PROBLEM_PTR_PCF")]
		public PROBLEM_PTR_PCF[] PROBLEM
		{ get; set; }

		/// <summary>
		/// The repeat flag here is false for v231 and v24 and true for the other versions, while
		/// the property is an array in every version.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {
				"60 PROBLEM_OBSERVATION"}, 60)]
		[HL7Field(HL7Version.v23, 60,  HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PTR_PCF")]
		[HL7Field(HL7Version.v231, 63,  HL7Repeat.False, HL7Required.False, "PROBLEM_OBSERVATION_PTR_PCF")]
		[HL7Field(HL7Version.v24, 63,  HL7Repeat.False, HL7Required.False, "PROBLEM_OBSERVATION_PTR_PCF")]
		[HL7Field(HL7Version.v25, 29,  HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PTR_PCF")]
		[HL7Field(HL7Version.v251, 29,  HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PTR_PCF")]
		[HL7Field(HL7Version.v26, 30,  HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PTR_PCF")]
		[HL7Field(HL7Version.v27, 30,  HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PTR_PCF")]
		public PROBLEM_OBSERVATION_PTR_PCF[] PROBLEM_OBSERVATION
		{ get; set; }
		
		/// <summary>
		/// Each step reads from the top of the same stack, so the members must be read in message
		/// order: PID, visits, pathways, problems, then problem observations. Moving a call changes
		/// which member is offered which lines.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PTR_PCF>(availableData, options, "PATIENT_VISIT");
			PATHWAY = this.ProcessGroupArray<PATHWAY_PTR_PCF>(availableData, options, "PATHWAY");
			PROBLEM = this.ProcessGroupArray<PROBLEM_PTR_PCF>(availableData, options, "PROBLEM");
			PROBLEM_OBSERVATION = this.ProcessGroupArray<PROBLEM_OBSERVATION_PTR_PCF>(availableData, options, "PROBLEM_OBSERVATION");
		}

		/// <summary>
		/// Walks the members in the same order as parsing and returns at the first that matches or
		/// is reported required; a required non-match returns false without checking later members.
		/// Example: with PID required, "PV1|..." gives false; with PID optional, a line rejected by
		/// the visit group is next offered to the pathway group, and so on through problem
		/// observations.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// Case-insensitive prefix check, so any line beginning with the three letters PID
			// matches, whatever follows.
			bool _canConsume = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			if( IsRequired("PID", options.Version) || _canConsume )
				return _canConsume;
			// Nested groups decide for themselves through their own CanConsume, called on a new,
			// empty instance that serves only to answer.
			_canConsume = new PATIENT_VISIT_PTR_PCF().CanConsume(availableData, options);
			if( IsRequired("PATIENT_VISIT", options.Version) || _canConsume )
				return _canConsume;
			_canConsume = new PATHWAY_PTR_PCF().CanConsume(availableData, options);
			if( IsRequired("PATHWAY", options.Version) || _canConsume )
				return _canConsume;
			_canConsume = new PROBLEM_PTR_PCF().CanConsume(availableData, options);
			if( IsRequired("PROBLEM", options.Version) || _canConsume )
				return _canConsume;
			_canConsume = new PROBLEM_OBSERVATION_PTR_PCF().CanConsume(availableData, options);
			if( IsRequired("PROBLEM_OBSERVATION", options.Version) || _canConsume )
				return _canConsume;
			// Only reached when every member was optional and none matched the line.
			return false;
		}
		
		/// <summary>
		/// Gives the base class this type's own map, so lookups made from shared base code see
		/// PATIENT_PTR_PCF's flags rather than another group's.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return PATIENT_PTR_PCF.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "PATIENT";
			}
		}
		
		/// <summary>
		/// Runs once per type before first use, which the C# runtime guarantees, so the map is
		/// filled before any instance parses or checks requirements.
		/// </summary>
		static PATIENT_PTR_PCF()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			 AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_PTR_PCF));
		}
		
		/// <summary>
		/// Collects the text of PID and then of every visit, pathway, problem and
		/// problem-observation entry, leaving out null members and empty text, and joins them with
		/// carriage returns; an empty group yields an empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> pieces = new List<string>();
			if( this.PID != null)
			{
				string er7 = this.PID.GetER7(options);
				if( ! String.IsNullOrEmpty(er7) ){
					pieces.Add(er7);
				}
			}
			if( this.PATIENT_VISIT != null && this.PATIENT_VISIT.Length > 0 )
			for(int i = 0; i < this.PATIENT_VISIT.Length; i++)
			{
				string er7 = this.PATIENT_VISIT[i].GetER7(options);
				if( ! String.IsNullOrEmpty(er7) ){
					pieces.Add(er7);
				}
			}
			if( this.PATHWAY != null && this.PATHWAY.Length > 0 )
			for(int i = 0; i < this.PATHWAY.Length; i++)
			{
				string er7 = this.PATHWAY[i].GetER7(options);
				if( ! String.IsNullOrEmpty(er7) ){
					pieces.Add(er7);
				}
			}
			if( this.PROBLEM != null && this.PROBLEM.Length > 0 )
			for(int i = 0; i < this.PROBLEM.Length; i++)
			{
				string er7 = this.PROBLEM[i].GetER7(options);
				if( ! String.IsNullOrEmpty(er7) ){
					pieces.Add(er7);
				}
			}
			// Problem observations come last, matching their place in ConsumeTextSegmentsForGroup.
			if( this.PROBLEM_OBSERVATION != null && this.PROBLEM_OBSERVATION.Length > 0 )
			for(int i = 0; i < this.PROBLEM_OBSERVATION.Length; i++)
			{
				string er7 = this.PROBLEM_OBSERVATION[i].GetER7(options);
				if( ! String.IsNullOrEmpty(er7) ){
					pieces.Add(er7);
				}
			}
			return String.Join("\r", pieces.ToArray());
		}
	}
}
