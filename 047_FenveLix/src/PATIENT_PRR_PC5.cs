/*
 * Models the patient group of a PRR_PC5 message as one PID segment followed by repeating visit,
 * problem and problem-pathway child groups. ConsumeTextSegmentsForGroup fills the members in
 * declaration order from a stack of segment lines shared with the parent parser. CanConsume lets a
 * parent ask whether a given line can open this group. GetER7 walks the same members in the same
 * order to turn them back into text. A static map, built once per type by SetupStaticPropertyMap,
 * is handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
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
	public class PATIENT_PRR_PC5 : AbstractGroup
	{
		/// <summary>
		/// One map per class, created only in the static constructor and shared by every instance,
		/// so instances never own or rebuild it.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		/// <summary>
		/// Each HL7Field attribute gives, for one HL7 version, a number, whether the member
		/// repeats, whether it is required and the type name; PID is marked required and
		/// non-repeating in all seven listed versions.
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
		[HL7Field(HL7Version.v23, 9,  HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PRR_PC5")]
		[HL7Field(HL7Version.v231, 12,  HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_PRR_PC5")]
		[HL7Field(HL7Version.v24, 12,  HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PRR_PC5")]
		[HL7Field(HL7Version.v25, 9,  HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_PRR_PC5")]
		[HL7Field(HL7Version.v251, 9,  HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_PRR_PC5")]
		[HL7Field(HL7Version.v26, 10,  HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PRR_PC5")]
		[HL7Field(HL7Version.v27, 10,  HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PRR_PC5")]
		public PATIENT_VISIT_PRR_PC5[] PATIENT_VISIT
		{ get; set; }

		/// <summary>
		/// The attributes mark PROBLEM required for v231 through v26 but not for v23 or v27, so the
		/// same message text can meet the required rules under one version and fail them under
		/// another.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {
				"15 PROBLEM"}, 15)]
		[HL7Field(HL7Version.v23, 15,  HL7Repeat.True, HL7Required.False, "PROBLEM_PRR_PC5")]
		[HL7Field(HL7Version.v231, 18,  HL7Repeat.True, HL7Required.True, "PROBLEM_PRR_PC5")]
		[HL7Field(HL7Version.v24, 18,  HL7Repeat.True, HL7Required.True, "PROBLEM_PRR_PC5")]
		[HL7Field(HL7Version.v25, 13,  HL7Repeat.True, HL7Required.True, "PROBLEM_PRR_PC5")]
		[HL7Field(HL7Version.v251, 13,  HL7Repeat.True, HL7Required.True, "PROBLEM_PRR_PC5")]
		[HL7Field(HL7Version.v26, 14,  HL7Repeat.True, HL7Required.True, "PROBLEM_PRR_PC5")]
		[HL7Field(HL7Version.v27, 14,  HL7Repeat.True, HL7Required.False, "PROBLEM_PRR_PC5")]
		public PROBLEM_PRR_PC5[] PROBLEM
		{ get; set; }

		[DataMember]
		[PropertyClassification(new string[] {
				"37 PROBLEM_PATHWAY"}, 37)]
		[HL7Field(HL7Version.v23, 37,  HL7Repeat.False, HL7Required.False, "PROBLEM_PATHWAY_PRR_PC5")]
		[HL7Field(HL7Version.v231, 40,  HL7Repeat.True, HL7Required.False, "PROBLEM_PATHWAY_PRR_PC5")]
		[HL7Field(HL7Version.v24, 40,  HL7Repeat.True, HL7Required.False, "PROBLEM_PATHWAY_PRR_PC5")]
		[HL7Field(HL7Version.v25, 21,  HL7Repeat.True, HL7Required.False, "PROBLEM_PATHWAY_PRR_PC5")]
		[HL7Field(HL7Version.v251, 21,  HL7Repeat.True, HL7Required.False, "PROBLEM_PATHWAY_PRR_PC5")]
		[HL7Field(HL7Version.v26, 22,  HL7Repeat.True, HL7Required.False, "PROBLEM_PATHWAY_PRR_PC5")]
		[HL7Field(HL7Version.v27, 22,  HL7Repeat.True, HL7Required.False, "PROBLEM_PATHWAY_PRR_PC5")]
		public PROBLEM_PATHWAY_PRR_PC5[] PROBLEM_PATHWAY
		{ get; set; }
		
		/// <summary>
		/// The calls run in the order the segments must appear, and each reads from the top of the
		/// shared stack, so reordering them changes which member reads which lines; the order also
		/// matches the checks in CanConsume.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PRR_PC5>(availableData, options, "PATIENT_VISIT");
			PROBLEM = this.ProcessGroupArray<PROBLEM_PRR_PC5>(availableData, options, "PROBLEM");
			PROBLEM_PATHWAY = this.ProcessGroupArray<PROBLEM_PATHWAY_PRR_PC5>(availableData, options, "PROBLEM_PATHWAY");
		}

		/// <summary>
		/// Tries the members in parse order and stops at the first one that either matches or is
		/// required for options.Version, so a required member that does not match ends the search
		/// with false and later members are never tried. Example: if IsRequired reports PID
		/// required and the line starts with "PV1", the result is false at once; if PID were
		/// optional, the visit, problem and pathway groups would be asked in turn.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// Prefix test that ignores case, so "pid|1" matches as well as "PID|1".
			bool _canConsume = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			if( IsRequired("PID", options.Version) || _canConsume )
				return _canConsume;
			// CanConsume is an instance method, so each child group is asked through a new, empty
			// instance that is dropped after answering.
			_canConsume = new PATIENT_VISIT_PRR_PC5().CanConsume(availableData, options);
			if( IsRequired("PATIENT_VISIT", options.Version) || _canConsume )
				return _canConsume;
			_canConsume = new PROBLEM_PRR_PC5().CanConsume(availableData, options);
			if( IsRequired("PROBLEM", options.Version) || _canConsume )
				return _canConsume;
			_canConsume = new PROBLEM_PATHWAY_PRR_PC5().CanConsume(availableData, options);
			if( IsRequired("PROBLEM_PATHWAY", options.Version) || _canConsume )
				return _canConsume;
			// Reached only when no member matched and none was reported required.
			return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return PATIENT_PRR_PC5.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "PATIENT";
			}
		}
		
		/// <summary>
		/// C# runs this once per type, before the first instance or static member is used, so the
		/// map is ready before any parse reads it.
		/// </summary>
		static PATIENT_PRR_PC5()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			 AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_PRR_PC5));
		}
		
		/// <summary>
		/// Emits PID, then each visit, problem and pathway entry in that order, skipping null
		/// members and any empty text, and joins the pieces with a carriage return, the ER7 segment
		/// separator; with nothing set the result is an empty string.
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
			// A null array stands for an absent member and adds nothing; each non-null entry's
			// text is added as one piece.
			if( this.PATIENT_VISIT != null && this.PATIENT_VISIT.Length > 0 )
			for(int i = 0; i < this.PATIENT_VISIT.Length; i++)
			{
				string er7 = this.PATIENT_VISIT[i].GetER7(options);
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
			if( this.PROBLEM_PATHWAY != null && this.PROBLEM_PATHWAY.Length > 0 )
			for(int i = 0; i < this.PROBLEM_PATHWAY.Length; i++)
			{
				string er7 = this.PROBLEM_PATHWAY[i].GetER7(options);
				if( ! String.IsNullOrEmpty(er7) ){
					pieces.Add(er7);
				}
			}
			return String.Join("\r", pieces.ToArray());
		}
	}
}
