/*
 * Models a facility detail group built from FAC, PDC, NTE and ED segments, each held as a single
 * instance. HL7Field attributes declare each segment's position and required status per version.
 * ConsumeTextSegmentsForGroup drives parsing by popping segments from a shared stack in declared
 * order, while CanConsume lets a caller test whether a segment line can open this group. All
 * instances share one static required-status map, which the static constructor fills from the
 * attributes so that IsRequired can answer per version. GetER7 goes the other way, joining the
 * segments' text with carriage returns.
 */
using System;
using WelriFen.DataTypes;

namespace FenveLix {
	#region FACILITY_DETAIL
	[System.Runtime.Serialization.DataContractAttribute()]
	public class FACILITY_DETAIL : AbstractGroup {
		/// <summary>
		/// A map of child group or segment name to a <c>bool</c> representing the required status
		/// of the child group or segment.
		/// </summary>
		private static global::System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();

		private FenveLix.FAC fac;
		private FenveLix.PDC pdc;
		private FenveLix.NTE nte;
		private FenveLix.ED ed;

		#region Segments

		/// <summary>
		/// Positions shift with the version: FAC sits at 10 for v23, v231, v24 and v26 but at 14
		/// for v25 and v251, and PDC and NTE move the same way (11 and 12 against 15 and 16).
		/// </summary>
		[HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.True, "FAC")]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "FAC")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.True, "FAC")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "FAC")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, "FAC")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "FAC")]
		[global::TorveNor.Design.Properties.PropertyClassificationAttribute("10 FAC", 10)]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public FenveLix.FAC FAC {
			get {
				return this.fac;
			}
			set {
				this.fac = value;
			}
		}
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.True, "PDC")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "PDC")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.True, "PDC")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.True, "PDC")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.True, "PDC")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.True, "PDC")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[global::TorveNor.Design.Properties.PropertyClassificationAttribute("11 PDC", 11)]
		public FenveLix.PDC PDC {
			get {
				return this.pdc;
			}
			set {
				this.pdc = value;
			}
		}
		[HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.True, "NTE")]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.True, "NTE")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.True, "NTE")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.True, "NTE")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.True, "NTE")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.True, "NTE")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[global::TorveNor.Design.Properties.PropertyClassificationAttribute("12 NTE", 12)]
		public FenveLix.NTE NTE {
			get {
				return this.nte;
			}
			set {
				this.nte = value;
			}
		}
		/// <summary>
		/// ED is declared only for v25, v251 and v26, so under the other versions it has no
		/// HL7Field entry in this class.
		/// </summary>
		[HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.True, "ED")]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.True, "ED")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "ED")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[global::TorveNor.Design.Properties.PropertyClassificationAttribute("19 ED", 19)]
		public FenveLix.ED ED {
			get {
				return this.ed;
			}
			set {
				this.ed = value;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Pops FAC, PDC and NTE in that order, so the top of the stack must hold them in message
		/// order. Each helper call gets the segment name it checks against the required map.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
				this.FAC = PopSegmentParseAndCheckRequired<FAC>(availableData, options, "FAC");
				this.PDC = PopSegmentParseAndCheckRequired<PDC>(availableData, options, "PDC");
				this.NTE = PopSegmentParseAndCheckRequired<NTE>(availableData, options, "NTE");
		}

		/// <summary>
		/// Tests the line against each member in declared order and stops at the first member that
		/// is either required for options.Version or matches. A required member that does not match
		/// ends the test with false. For example, if FAC is required for the version, "PDC|..."
		/// returns false at once, while "fac|..." returns true because the prefix test ignores
		/// case.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
				bool FAC = availableData.StartsWith("FAC", StringComparison.OrdinalIgnoreCase);
				if(IsRequired("FAC", options.Version) || FAC) {
					return FAC;
				}
				bool PDC = availableData.StartsWith("PDC", StringComparison.OrdinalIgnoreCase);
				if(IsRequired("PDC", options.Version) || PDC) {
					return PDC;
				}
				bool NTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
				if(IsRequired("NTE", options.Version) || NTE) {
					return NTE;
				}
				// Only the two-letter prefix is tested, so any line starting with "ED" counts as a
				// match.
				bool ED = availableData.StartsWith("ED", StringComparison.OrdinalIgnoreCase);
				if(IsRequired("ED", options.Version) || ED) {
					return ED;
				}
				return false;
		}

		#endregion

		protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		/// <summary>
		/// Gets the name of the group using in the definition maps above that 
		/// act as a reverse mapping from the group or segment name to the version
		/// and from there to the field attribute.  In HL7 this is typically the same
		/// name as the class sans any underscores or numeric suffixes.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "FACILITY_DETAIL";
			}
		}

		/// <summary>
		/// Runs before the type is first used, so the map is filled before any IsRequired lookup
		/// through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static FACILITY_DETAIL() {
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FACILITY_DETAIL));
		}

		/// <summary>
		/// Renders each non-null member in declared order and drops empty results. A group with
		/// only FAC and NTE set yields "FAC...\rNTE...", and one with no members set yields an
		/// empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options){
			global::System.Collections.Generic.List<string> entities = new global::System.Collections.Generic.List<string>();
			string temp;
			if(this.FAC != null){
				temp = this.FAC.GetER7(options);
				if(!string.IsNullOrEmpty(temp)) {
					entities.Add(temp);
				}
			}
			if(this.PDC != null){
				temp = this.PDC.GetER7(options);
				if(!string.IsNullOrEmpty(temp)) {
					entities.Add(temp);
				}
			}
			if(this.NTE != null){
				temp = this.NTE.GetER7(options);
				if(!string.IsNullOrEmpty(temp)) {
					entities.Add(temp);
				}
			}
			if(this.ED != null){
				temp = this.ED.GetER7(options);
				if(!string.IsNullOrEmpty(temp)) {
					entities.Add(temp);
				}
			}
			return string.Join("\r", entities.ToArray());
		}
	}
	#endregion
}
