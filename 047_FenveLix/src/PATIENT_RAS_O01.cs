/*
 * Models the patient group of a RAS_O01 message: a PID segment, an optional PD1 segment, repeating
 * NTE and AL1 segments, and repeating visit child groups. ConsumeTextSegmentsForGroup pops lines
 * from a shared stack for each member in declaration order, and CanConsume checks a line against
 * the same members in the same order. GetER7 writes them back in that order too. The attributes
 * cover only v23 and v231, and the required map is built once per type by the static constructor.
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
	public class PATIENT_RAS_O01 : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		[DataMember]
		[PropertyClassification(new string[] {
				"8 PID"}, 8)]
		[HL7Field(HL7Version.v23, 8,  HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 8,  HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID
		{ get; set; }

		[DataMember]
		[PropertyClassification(new string[] {
				"10 PD1"}, 10)]
		[HL7Field(HL7Version.v23, 10,  HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v231, 10,  HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1
		{ get; set; }

		/// <summary>
		/// The number in PropertyClassification is lower here than for PID and PD1, but parsing,
		/// testing and output follow property order, not this number.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {
				"4 NTE"}, 4)]
		[HL7Field(HL7Version.v23, 4,  HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 4,  HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE
		{ get; set; }

		[DataMember]
		[PropertyClassification(new string[] {
				"19 AL1"}, 19)]
		[HL7Field(HL7Version.v23, 19,  HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v231, 19,  HL7Repeat.True, HL7Required.False, "AL1")]
		public AL1[] AL1
		{ get; set; }

		/// <summary>
		/// The attributes mark the visit group repeating in v23 but not in v231, while the property
		/// is an array for both.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] {
				"22 PATIENT_VISIT"}, 22)]
		[HL7Field(HL7Version.v23, 22,  HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RAS_O01")]
		[HL7Field(HL7Version.v231, 22,  HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_RAS_O01")]
		public PATIENT_VISIT_RAS_O01[] PATIENT_VISIT
		{ get; set; }
		
		/// <summary>
		/// Segments are read in message order from the top of the stack: PID, PD1, the NTE run, the
		/// AL1 run, then visit groups; changing the order changes which member reads which lines.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			// PD1 is marked optional in both listed versions, and the same single-segment call is
			// used as for PID.
			this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
			PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_RAS_O01>(availableData, options, "PATIENT_VISIT");
		}

		/// <summary>
		/// Checks members in parse order and returns at the first one that matches or is reported
		/// required; a required member that does not match returns false without trying the rest.
		/// Example: if PID is optional and the line is "AL1|1", the PID, PD1 and NTE prefixes fail
		/// and AL1 matches, giving true.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool _canConsume = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			if( IsRequired("PID", options.Version) || _canConsume )
				return _canConsume;
			// Prefix tests ignore case, so lowercase segment names match too.
			_canConsume = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
			if( IsRequired("PD1", options.Version) || _canConsume )
				return _canConsume;
			_canConsume = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if( IsRequired("NTE", options.Version) || _canConsume )
				return _canConsume;
			_canConsume = availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
			if( IsRequired("AL1", options.Version) || _canConsume )
				return _canConsume;
			// The visit group answers through its own CanConsume on a new, empty instance, since
			// the check is an instance method.
			_canConsume = new PATIENT_VISIT_RAS_O01().CanConsume(availableData, options);
			if( IsRequired("PATIENT_VISIT", options.Version) || _canConsume )
				return _canConsume;
			return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return PATIENT_RAS_O01.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "PATIENT";
			}
		}
		
		/// <summary>
		/// Runs once per type before first use, so the shared map is filled before any instance
		/// reads it through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static PATIENT_RAS_O01()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			 AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_RAS_O01));
		}
		
		/// <summary>
		/// Emits PID, PD1, each NTE, each AL1 and each visit group in that order, skipping null
		/// members and empty text.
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
			if( this.PD1 != null)
			{
				string er7 = this.PD1.GetER7(options);
				if( ! String.IsNullOrEmpty(er7) ){
					pieces.Add(er7);
				}
			}
			if( this.NTE != null && this.NTE.Length > 0 )
			for(int i = 0; i < this.NTE.Length; i++)
			{
				string er7 = this.NTE[i].GetER7(options);
				if( ! String.IsNullOrEmpty(er7) ){
					pieces.Add(er7);
				}
			}
			if( this.AL1 != null && this.AL1.Length > 0 )
			for(int i = 0; i < this.AL1.Length; i++)
			{
				string er7 = this.AL1[i].GetER7(options);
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
			// Pieces are joined with carriage returns, the ER7 segment separator; a group with
			// nothing set gives an empty string.
			return String.Join("\r", pieces.ToArray());
		}
	}
}
