using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix {
	/// <summary>ORDER_STATUS_OSU_O41_GROUP - group:ORDER_STATUS_OSU_O41 </summary>
	[DataContract]
	public class ORDER_STATUS_OSU_O41 : AbstractGroup {

		#region Public Properties

		#region ORC

		
		/// <summary> Required HL7 Field.  versions: { 2.8, 2.8.1 }. </summary>
		[DataMember]
        [PropertyClassification("10 ORC", 10)]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC { get; set; }

		#endregion ORC

		#region PRT

		
		/// <summary> Optional HL7 Field Array.  versions: { 2.8, 2.8.1 }. </summary>
		[DataMember]
        [PropertyClassification("11 PRT", 11)]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT { get; set; }

		#endregion PRT

		#endregion

		#region Constructor

		/// <summary> constructor </summary>
		public ORDER_STATUS_OSU_O41() : base() { }

		#endregion

		#region Ctor helpers

		/// <summary> for parsing ER7 </summary>
		/// <param name="availableData">list of unparsed segment strings</param>
		/// <param name="options">parser options</param>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
			// Segments are read in the order the properties appear in the group. ORC must come
			// before PRT, because each pop only takes segments of the expected name from the top
			// of the stack.
			this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
			// PRT repeats and is optional in both versions, so no PRT segments at all is a valid
			// result here.
			this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
		}

		/// <summary> Used to check class against HL7 version to see if this class supports this required data segment. </summary>
		/// <param name="availableData">next available text segment - is checked for name</param>
		/// <param name="options">parser options to determine required properties</param>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			// Only the first member decides the result. If ORC is required, or the text starts
			// with ORC, the answer depends only on whether the text starts with ORC, and later
			// checks never run. The match ignores case, so "orc|..." counts as ORC.
			if (IsRequired("ORC", options.Version) || availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PRT", options.Version) || availableData.StartsWith("PRT", System.StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("PRT", System.StringComparison.OrdinalIgnoreCase);
			// This is reached only when neither name matches and neither is required for the
			// version. A segment the group does not know about is left for other groups.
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

		/// <summary> ORDER_STATUS_OSU_O41_GROUP </summary>
		/// <returns> GROUP:ORDER_STATUS_OSU_O41 </returns>
		public override string HL7ENTITY_TYPE_NAME { get { return "ORDER_STATUS"; } }

		/// <summary>
		/// The static constructor fills the shared required map once per type, before first use.
		/// Every instance reads the same dictionary through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static ORDER_STATUS_OSU_O41() { SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_STATUS_OSU_O41)); }

		#region Serialization
		/// <summary> Serializes this object to original HL7 format - most often for sending to a destination </summary>
		/// <param name="options">options object will determine version of HL7 to support in the output - </param>
		/// <returns> ER7 Encoded String of this object </returns>
		public override string GetER7(HL7ParserOptions options) 
		{
			// Segments are gathered in property order, so the output keeps the same order as
			// parsing.
			var s = new List<string>();
			if (this.ORC != null)
			{
				var o = this.ORC.GetER7(options);
				// Empty segment output is dropped, so no blank line is written between carriage
				// returns.
				if (!string.IsNullOrEmpty(o)) { s.Add(o); }
			}
			if (this.PRT != null && this.PRT.Length > 0) { 
				for (int i = 0; i < PRT.Length; i++)
				{
					var o = this.PRT[i].GetER7(options);
					if (!string.IsNullOrEmpty(o)) { s.Add(o); }
				}
			}
			// Segments are joined with a carriage return and no trailing one. An empty group
			// returns an empty string.
			return string.Join("\r", s.ToArray());
		}
		#endregion

	}
}
