using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix {
	/// <summary>ORDER_TRAY_OMD_O03_GROUP - group:ORDER_TRAY_OMD_O03 </summary>
	[DataContract]
	public class ORDER_TRAY_OMD_O03 : AbstractGroup {

		#region Public Properties

		#region ORC

		
		/// <summary> Required HL7 Field.  versions: { 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1 }. </summary>
		[DataMember]
        [PropertyClassification("44 ORC", 44)]
		[HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC { get; set; }

		#endregion ORC

		#region ODT

		
		/// <summary> Required HL7 Field Array.  versions: { 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1 }. </summary>
		[DataMember]
        [PropertyClassification("70 ODT", 70)]
		[HL7Field(HL7Version.v24, 70, HL7Repeat.True, HL7Required.True, "ODT")]
		[HL7Field(HL7Version.v25, 41, HL7Repeat.True, HL7Required.True, "ODT")]
		[HL7Field(HL7Version.v251, 41, HL7Repeat.True, HL7Required.True, "ODT")]
		[HL7Field(HL7Version.v26, 42, HL7Repeat.True, HL7Required.True, "ODT")]
		[HL7Field(HL7Version.v27, 43, HL7Repeat.True, HL7Required.True, "ODT")]
		[HL7Field(HL7Version.v28, 48, HL7Repeat.True, HL7Required.True, "ODT")]
		[HL7Field(HL7Version.v281, 48, HL7Repeat.True, HL7Required.True, "ODT")]
		public ODT[] ODT { get; set; }

		#endregion ODT

		#region NTE

		
		/// <summary> Optional HL7 Field Array.  versions: { 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1 }. </summary>
		[DataMember]
        [PropertyClassification("4 NTE", 4)]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		#endregion NTE
		#region TIMING_TRAY

		
		/// <summary> Optional HL7 Field Array.  versions: { 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1 }. </summary>
		[DataMember]
        [PropertyClassification("37 TIMING_TRAY", 37)]
		[HL7Field(HL7Version.v25, 37, HL7Repeat.True, HL7Required.False, "TIMING_TRAY_OMD_O03")]
		[HL7Field(HL7Version.v251, 37, HL7Repeat.True, HL7Required.False, "TIMING_TRAY_OMD_O03")]
		[HL7Field(HL7Version.v26, 38, HL7Repeat.True, HL7Required.False, "TIMING_TRAY_OMD_O03")]
		[HL7Field(HL7Version.v27, 39, HL7Repeat.True, HL7Required.False, "TIMING_TRAY_OMD_O03")]
		[HL7Field(HL7Version.v28, 44, HL7Repeat.True, HL7Required.False, "TIMING_TRAY_OMD_O03")]
		[HL7Field(HL7Version.v281, 44, HL7Repeat.True, HL7Required.False, "TIMING_TRAY_OMD_O03")]
		public TIMING_TRAY_OMD_O03[] TIMING_TRAY { get; set; }

		#endregion TIMING_TRAY
		#region PRT

		
		/// <summary> Optional HL7 Field Array.  versions: { 2.7, 2.8, 2.8.1 }. </summary>
		[DataMember]
        [PropertyClassification("8 PRT", 8)]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT { get; set; }

		#endregion PRT

		#endregion

		#region Constructor

		/// <summary> constructor </summary>
		public ORDER_TRAY_OMD_O03() : base() { }

		#endregion

		#region Ctor helpers

		/// <summary> for parsing ER7 </summary>
		/// <param name="availableData">list of unparsed segment strings</param>
		/// <param name="options">parser options</param>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
			// The order matters: ORC, ODT, NTE, the TIMING_TRAY subgroups, then PRT. In 2.7 and
			// later, PRT comes after the timing groups, so moving it earlier would take segments
			// in the wrong order.
			this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
			this.ODT = this.PopSegmentParseAndCheckRequiredArray<ODT>(availableData, options, "ODT");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			// TIMING_TRAY is a nested group, not a single segment, so it is read through
			// ProcessGroupArray. Each entry consumes its own segments from the same stack.
			TIMING_TRAY = this.ProcessGroupArray<TIMING_TRAY_OMD_O03>(availableData, options, "TIMING_TRAY");
			// PRT is read last. It only exists in 2.7, 2.8 and 2.8.1, and is optional in all of
			// them.
			this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
		}

		/// <summary> Used to check class against HL7 version to see if this class supports this required data segment. </summary>
		/// <param name="availableData">next available text segment - is checked for name</param>
		/// <param name="options">parser options to determine required properties</param>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			// The first member that is required or has a matching name decides the result. With
			// ORC required in every version listed, later members are only checked when ORC is not
			// required.
			if (IsRequired("ORC", options.Version) || availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("ODT", options.Version) || availableData.StartsWith("ODT", System.StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("ODT", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase);
				// A throwaway instance is used only to ask the nested group whether it can accept
				// this segment. Its own CanConsume applies the same first-member rule.
				TIMING_TRAY_OMD_O03 TIMING_TRAY_OMD_O03_TEST = new TIMING_TRAY_OMD_O03();
				// The nested check runs again in the return. It must give the same answer as in
				// the condition, so both calls see the same input.
				if (IsRequired("TIMING_TRAY", options.Version) || TIMING_TRAY_OMD_O03_TEST.CanConsume(availableData, options))
					return TIMING_TRAY_OMD_O03_TEST.CanConsume(availableData, options);
			// PRT is only reached when no earlier member matched and none was required.
			if (IsRequired("PRT", options.Version) || availableData.StartsWith("PRT", System.StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("PRT", System.StringComparison.OrdinalIgnoreCase);
			// The result is false when no member matches and none is required.
			return false;
		}

		#endregion Ctor helpers
		#region Segment/Field detection binding helpers

		/// <summary> used in the property setup - don't use outside of that </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary> map for which fields are required in which versions of HL7. </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		#endregion

		/// <summary> ORDER_TRAY_OMD_O03_GROUP </summary>
		/// <returns> GROUP:ORDER_TRAY_OMD_O03 </returns>
		public override string HL7ENTITY_TYPE_NAME { get { return "ORDER_TRAY"; } }

		/// <summary>
		/// The static constructor builds the shared map once per type, before any instance reads
		/// it.
		/// </summary>
		static ORDER_TRAY_OMD_O03() { SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_TRAY_OMD_O03)); }

		#region Serialization
		/// <summary> Serializes this object to original HL7 format - most often for sending to a destination </summary>
		/// <param name="options">options object will determine version of HL7 to support in the output - </param>
		/// <returns> ER7 Encoded String of this object </returns>
		public override string GetER7(HL7ParserOptions options) 
		{
			// Output follows parse order, so a round trip keeps segments in sequence.
			var s = new List<string>();
			if (this.ORC != null)
			{
				var o = this.ORC.GetER7(options);
				if (!string.IsNullOrEmpty(o)) { s.Add(o); }
			}
			if (this.ODT != null && this.ODT.Length > 0) { 
				for (int i = 0; i < ODT.Length; i++)
				{
					var o = this.ODT[i].GetER7(options);
					if (!string.IsNullOrEmpty(o)) { s.Add(o); }
				}
			}
			if (this.NTE != null && this.NTE.Length > 0) { 
				for (int i = 0; i < NTE.Length; i++)
				{
					var o = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(o)) { s.Add(o); }
				}
			}
			if (TIMING_TRAY != null && TIMING_TRAY.Length > 0) { 
				for (int i = 0; i < TIMING_TRAY.Length; i++)
				{
					// Each timing group writes its own segments already joined. Its whole text is
					// added as one entry.
					var o = this.TIMING_TRAY[i].GetER7(options);
					if (!string.IsNullOrEmpty(o)) { s.Add(o); }
				}
			}
			if (this.PRT != null && this.PRT.Length > 0) { 
				for (int i = 0; i < PRT.Length; i++)
				{
					var o = this.PRT[i].GetER7(options);
					if (!string.IsNullOrEmpty(o)) { s.Add(o); }
				}
			}
			// Entries are joined by a carriage return. Nested group text also uses carriage
			// returns, so the result is a flat list of segments.
			return string.Join("\r", s.ToArray());
		}
		#endregion

	}
}
