using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix {
	/// <summary>ORDER_TRAY_ORD_O02_GROUP - group:ORDER_TRAY_ORD_O02 </summary>
	[DataContract]
	public class ORDER_TRAY_ORD_O02 : AbstractGroup {

		#region Public Properties

		#region ORC

		
		/// <summary> Required HL7 Field.  versions: { 2.3, 2.3.1 }. </summary>
		[DataMember]
        [PropertyClassification("48 ORC", 48)]
		[HL7Field(HL7Version.v23, 48, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC { get; set; }

		#endregion ORC

		#region ODT

		
		/// <summary> Optional HL7 Field Array.  versions: { 2.3, 2.3.1 }. </summary>
		[DataMember]
        [PropertyClassification("79 ODT", 79)]
		[HL7Field(HL7Version.v23, 79, HL7Repeat.True, HL7Required.False, "ODT")]
		[HL7Field(HL7Version.v231, 38, HL7Repeat.True, HL7Required.False, "ODT")]
		public ODT[] ODT { get; set; }

		#endregion ODT

		#region NTE

		
		/// <summary> Optional HL7 Field Array.  versions: { 2.3, 2.3.1 }. </summary>
		[DataMember]
        [PropertyClassification("4 NTE", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		#endregion NTE

		#endregion

		#region Constructor

		/// <summary> constructor </summary>
		public ORDER_TRAY_ORD_O02() : base() { }

		#endregion

		#region Ctor helpers

		/// <summary> for parsing ER7 </summary>
		/// <param name="availableData">list of unparsed segment strings</param>
		/// <param name="options">parser options</param>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
			// ORC, then ODT, then NTE. Only ORC is marked required in this group.
			this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
			// Here ODT is optional, unlike the ORM_O01 and OMD_O01 groups. An empty result must
			// not be treated as an error.
			this.ODT = this.PopSegmentParseAndCheckRequiredArray<ODT>(availableData, options, "ODT");
			// NTE is also optional and repeats.
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}

		/// <summary> Used to check class against HL7 version to see if this class supports this required data segment. </summary>
		/// <param name="availableData">next available text segment - is checked for name</param>
		/// <param name="options">parser options to determine required properties</param>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			// The first member that is required or has a matching name decides the result. With
			// ORC required, a group cannot start at ODT or NTE.
			if (IsRequired("ORC", options.Version) || availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("ODT", options.Version) || availableData.StartsWith("ODT", System.StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("ODT", System.StringComparison.OrdinalIgnoreCase);
			// This is reached only when ORC and ODT are neither required nor matched.
			if (IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase);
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

		/// <summary> ORDER_TRAY_ORD_O02_GROUP </summary>
		/// <returns> GROUP:ORDER_TRAY_ORD_O02 </returns>
		public override string HL7ENTITY_TYPE_NAME { get { return "ORDER_TRAY"; } }

		/// <summary>
		/// The static constructor fills the required map once per type. It reflects the attributes
		/// above, so changes to HL7Required take effect here.
		/// </summary>
		static ORDER_TRAY_ORD_O02() { SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_TRAY_ORD_O02)); }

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
			// Carriage-return separated, with no trailing separator. An empty group gives an empty
			// string.
			return string.Join("\r", s.ToArray());
		}
		#endregion

	}
}
