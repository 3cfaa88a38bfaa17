using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix {
	/// <summary>ORDER_TRAY_ORD_O04_GROUP - group:ORDER_TRAY_ORD_O04 </summary>
	[DataContract]
	public class ORDER_TRAY_ORD_O04 : AbstractGroup {

		#region Public Properties

		#region ORC

		
		/// <summary> Required HL7 Field.  versions: { 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1 }. </summary>
		[DataMember]
        [PropertyClassification("21 ORC", 21)]
		[HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC { get; set; }

		#endregion ORC

		#region ODT

		
		/// <summary> Optional HL7 Field Array.  versions: { 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1 }. </summary>
		[DataMember]
        [PropertyClassification("38 ODT", 38)]
		[HL7Field(HL7Version.v24, 38, HL7Repeat.True, HL7Required.False, "ODT")]
		[HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.False, "ODT")]
		[HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.False, "ODT")]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "ODT")]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "ODT")]
		[HL7Field(HL7Version.v28, 31, HL7Repeat.True, HL7Required.False, "ODT")]
		[HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.False, "ODT")]
		public ODT[] ODT { get; set; }

		#endregion ODT

		#region NTE

		
		/// <summary> Optional HL7 Field Array.  versions: { 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1 }. </summary>
		[DataMember]
        [PropertyClassification("8 NTE", 8)]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		#endregion NTE

		#endregion

		#region Constructor

		/// <summary> constructor </summary>
		public ORDER_TRAY_ORD_O04() : base() { }

		#endregion

		#region Ctor helpers

		/// <summary> for parsing ER7 </summary>
		/// <param name="availableData">list of unparsed segment strings</param>
		/// <param name="options">parser options</param>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
			// ORC is required in every version listed. ODT and NTE are optional.
			this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
			// ODT is optional and repeats, so no ODT segments is valid.
			this.ODT = this.PopSegmentParseAndCheckRequiredArray<ODT>(availableData, options, "ODT");
			// NTE is read last. Segments with other names stay on the stack for the caller.
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}

		/// <summary> Used to check class against HL7 version to see if this class supports this required data segment. </summary>
		/// <param name="availableData">next available text segment - is checked for name</param>
		/// <param name="options">parser options to determine required properties</param>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			// The first member that is required or has a matching name decides the result. Since
			// ORC is always required here, the result only depends on whether the text starts with
			// ORC, ignoring case.
			if (IsRequired("ORC", options.Version) || availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
			// This line and the ones after it are only reached when ORC is not required for the
			// given version.
			if (IsRequired("ODT", options.Version) || availableData.StartsWith("ODT", System.StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("ODT", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase);
			// The result is false when no member matches and none is required.
			return false;
		}

		#endregion Ctor helpers
		#region Segment/Field detection binding helpers

		/// <summary> used in the property setup - don't use outside of that </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			// This returns the static per-type map, not a per-instance copy.
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary> map for which fields are required in which versions of HL7. </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		#endregion

		/// <summary> ORDER_TRAY_ORD_O04_GROUP </summary>
		/// <returns> GROUP:ORDER_TRAY_ORD_O04 </returns>
		public override string HL7ENTITY_TYPE_NAME { get { return "ORDER_TRAY"; } }

		/// <summary>
		/// The static constructor runs once per type and builds the required map from the HL7Field
		/// attributes.
		/// </summary>
		static ORDER_TRAY_ORD_O04() { SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_TRAY_ORD_O04)); }

		#region Serialization
		/// <summary> Serializes this object to original HL7 format - most often for sending to a destination </summary>
		/// <param name="options">options object will determine version of HL7 to support in the output - </param>
		/// <returns> ER7 Encoded String of this object </returns>
		public override string GetER7(HL7ParserOptions options) 
		{
			// Output order matches parse order: ORC, ODT entries, then NTE entries.
			var s = new List<string>();
			if (this.ORC != null)
			{
				var o = this.ORC.GetER7(options);
				// A null ORC or an empty ORC result adds nothing.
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
			// Carriage-return separated. An empty group gives an empty string.
			return string.Join("\r", s.ToArray());
		}
		#endregion

	}
}
