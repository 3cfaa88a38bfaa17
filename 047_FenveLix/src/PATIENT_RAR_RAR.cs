/*
 * Models the patient group of a RAR_RAR message as one PID segment followed by any number of NTE
 * segments, both read directly as segments rather than through nested groups.
 * ConsumeTextSegmentsForGroup takes them from the top of a shared line stack in that order, and
 * CanConsume tells a parent whether a line can open the group. GetER7 writes them back in the same
 * order. The attributes list versions v23 through v26 only.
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
	public class PATIENT_RAR_RAR : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		[DataMember]
		[PropertyClassification(new string[] {
				"12 PID"}, 12)]
		[HL7Field(HL7Version.v23, 12,  HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 12,  HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 12,  HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 9,  HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 9,  HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 10,  HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID
		{ get; set; }

		[DataMember]
		[PropertyClassification(new string[] {
				"15 NTE"}, 15)]
		[HL7Field(HL7Version.v23, 15,  HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 15,  HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 15,  HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 10,  HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 10,  HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 11,  HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE
		{ get; set; }
		
		/// <summary>
		/// PID is read first and the NTE array second, the same order CanConsume checks; both calls
		/// take lines from the top of the shared stack.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}

		/// <summary>
		/// Returns at the first member that matches or is reported required for options.Version.
		/// Example: with PID required, a line "NTE|1" gives false; only when PID is optional is the
		/// NTE prefix tested.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool _canConsume = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			if( IsRequired("PID", options.Version) || _canConsume )
				return _canConsume;
			_canConsume = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if( IsRequired("NTE", options.Version) || _canConsume )
				return _canConsume;
			// Reached only if neither prefix matched and neither member was reported required.
			return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return PATIENT_RAR_RAR.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "PATIENT";
			}
		}
		
		static PATIENT_RAR_RAR()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			 AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_RAR_RAR));
		}
		
		/// <summary>
		/// PID text comes first, then each NTE entry; null members and empty text are left out, and
		/// the pieces are joined with carriage returns, or an empty string if none.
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
			if( this.NTE != null && this.NTE.Length > 0 )
			for(int i = 0; i < this.NTE.Length; i++)
			{
				string er7 = this.NTE[i].GetER7(options);
				if( ! String.IsNullOrEmpty(er7) ){
					pieces.Add(er7);
				}
			}
			return String.Join("\r", pieces.ToArray());
		}
	}
}
