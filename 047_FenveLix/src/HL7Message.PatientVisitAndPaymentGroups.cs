/*
 * Defines six HL7 message groups that each map a fixed, ordered list of segments and nested groups
 * onto properties, read them from a shared stack of segment lines, and write them back out as ER7
 * text. For each group, CanConsume decides from one line whether the group can start there.
 * ConsumeTextSegmentsForGroup then takes the members off the stack in declaration order. GetER7
 * writes the members in that same order, joined by carriage returns. Per-version flags sit in
 * HL7Field attributes, and a static constructor passes each type to SetupStaticPropertyMap to fill
 * one dictionary per class, which the base class reads through MAP_OF_SEGMENT_TO_REQUIRED.
 */
namespace FenveLix { 
	/// <summary>
	/// Group of a PV1 segment, an optional PV2 segment and repeating PROBLEM entries. The member
	/// order here is the order used both when parsing and when writing.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class PATIENT_VISIT : WelriFen.DataTypes.AbstractGroup {
		/// <summary>
		/// Shared by every PATIENT_VISIT instance and filled once by the static constructor. Each
		/// group class declares its own field, so the required flags of different groups never mix.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		private FenveLix.PV1 _PV1;
		
		private FenveLix.PV2 _PV2;
		
		private FenveLix.PROBLEM[] _PROBLEM;
		
		/// <summary>
		/// PV1 is marked required and non-repeating in every listed version. Its second attribute
		/// argument is 4 for v23 to v24, 5 for v25 and v251, and 6 for v26 and v27, while the
		/// classification attribute carries 4.
		/// </summary>
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "PV1")]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("4 PV1", 4)]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PV1")]
		public FenveLix.PV1 PV1 {
			get {
				return this._PV1;
			}
			set {
				this._PV1 = value;
			}
		}
		
		/// <summary>
		/// PV2 is marked not required in all seven listed versions. When it is null, GetER7 leaves
		/// it out.
		/// </summary>
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PV2")]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("6 PV2", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "PV2")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PV2")]
		public FenveLix.PV2 PV2 {
			get {
				return this._PV2;
			}
			set {
				this._PV2 = value;
			}
		}
		
		/// <summary>
		/// PROBLEM is repeating and marked required in every listed version. Its second argument is
		/// 8 in v25 and v251 and 9 in the others.
		/// </summary>
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.True, "PROBLEM")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("9 PROBLEM", 9)]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.True, "PROBLEM")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.True, "PROBLEM")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.True, "PROBLEM")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.True, "PROBLEM")]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.True, "PROBLEM")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.True, "PROBLEM")]
		public FenveLix.PROBLEM[] PROBLEM {
			get {
				return this._PROBLEM;
			}
			set {
				this._PROBLEM = value;
			}
		}
		
		/// <summary>
		/// Every call takes lines from the same stack and sees only what the earlier calls left, so
		/// the call order must follow the expected segment order. PROBLEM entries are read with
		/// ProcessGroupArray, the helper this file uses for group-typed members.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
			this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
			this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
			this.PROBLEM = ProcessGroupArray<FenveLix.PROBLEM>(availableData, options, "PROBLEM");
		}
		
		/// <summary>
		/// Walks the members in order, and the first member that is either required for
		/// options.Version or whose name starts the line decides the result. Optional members that
		/// do not match are passed over. For example, a line starting with "PV2" returns false if
		/// IsRequired reports PV1 required, and true if it reports PV1 optional. Only the leading
		/// characters are compared, ordinally and ignoring case, and availableData must not be null
		/// because StartsWith is called on it.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			// segNotRequired holds the prefix-match result for the member being checked.
			bool segNotRequired = availableData.StartsWith("PV1", System.StringComparison.OrdinalIgnoreCase);
			if ((IsRequired("PV1", options.Version) || segNotRequired)) {
				return segNotRequired;
			}

			segNotRequired = availableData.StartsWith("PV2", System.StringComparison.OrdinalIgnoreCase);
			if ((IsRequired("PV2", options.Version) || segNotRequired)) {
				return segNotRequired;
			}

			// A nested group decides for itself which lines can start it, so a throwaway PROBLEM
			// instance is created only to ask its CanConsume.
			FenveLix.PROBLEM groupTest = new FenveLix.PROBLEM();
			segNotRequired = groupTest.CanConsume(availableData, options);
			if ((IsRequired("PROBLEM", options.Version) || segNotRequired)) {
				return segNotRequired;
			}

			// Reached only when every member is optional for this version and none matched the
			// line.
			return false;
		}
		
		/// <summary>
		/// Hands this class's static dictionary to the base class. Returning a per-class field
		/// keeps each group's flags separate.
		/// </summary>
		protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		/// <summary>
		/// Constant group name, the same for every instance and every version.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "PATIENT_VISIT";
			}
		}
		
		/// <summary>
		/// C# runs this once, before the first instance is created or a static member is used. The
		/// map is therefore filled before any instance method can reach it.
		/// </summary>
		static PATIENT_VISIT() {
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT));
		}
		
		/// <summary>
		/// Writes the members in parse order, skipping null members and members that render as
		/// empty, and joins the parts with carriage returns. If PV1 renders "PV1|x", PV2 is null
		/// and PROBLEM is empty, the result is "PV1|x" with no trailing separator. If nothing is
		/// set, the result is an empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			System.Collections.Generic.List<string> ER7 = new System.Collections.Generic.List<string>();
			string segmentString;
			if ((this.PV1 != null)) {
				segmentString = this.PV1.GetER7(options);
				if (!string.IsNullOrEmpty(segmentString)) {
					ER7.Add(segmentString);
				}

			}

			if ((this.PV2 != null)) {
				segmentString = this.PV2.GetER7(options);
				if (!string.IsNullOrEmpty(segmentString)) {
					ER7.Add(segmentString);
				}

			}

			// Null and zero-length arrays both write nothing.
			if (((this.PROBLEM != null) 
						&& (this.PROBLEM.Length > 0))) {
				// Elements must be non-null, since GetER7 is called on each one without a check. A
				// PROBLEM entry may return several segments, and they are added as one part.
				for (int i = 0; (i < this.PROBLEM.Length); i = (i + 1)) {
					segmentString = this.PROBLEM[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentString)) {
						ER7.Add(segmentString);
					}

				}

			}

			// string.Join over an empty list gives an empty string. Parents in this file skip
			// empty parts, so such a group adds nothing to their output.
			return string.Join("\r", ER7.ToArray());
		}
	}
	
	/// <summary>
	/// The same PV1 and optional PV2 pair as PATIENT_VISIT, but with no PROBLEM entries. It is
	/// mapped only for v27, with the numbers 86 and 87.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class PATIENT_VISITS : WelriFen.DataTypes.AbstractGroup {
		/// <summary>
		/// Separate from PATIENT_VISIT's map even though both classes hold PV1 and PV2.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		private FenveLix.PV1 _PV1;
		
		private FenveLix.PV2 _PV2;
		
		[HL7Field(HL7Version.v27, 86, HL7Repeat.False, HL7Required.True, "PV1")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("86 PV1", 86)]
		public FenveLix.PV1 PV1 {
			get {
				return this._PV1;
			}
			set {
				this._PV1 = value;
			}
		}
		
		[HL7Field(HL7Version.v27, 87, HL7Repeat.False, HL7Required.False, "PV2")]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("87 PV2", 87)]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public FenveLix.PV2 PV2 {
			get {
				return this._PV2;
			}
			set {
				this._PV2 = value;
			}
		}
		
		/// <summary>
		/// Takes PV1 and then PV2; this group reads nothing after PV2.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
			this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
			this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
		}
		
		/// <summary>
		/// The same ordered check as PATIENT_VISIT without the PROBLEM step. If IsRequired reports
		/// PV1 required, only a line starting with "PV1" can open this group.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			bool segNotRequired = availableData.StartsWith("PV1", System.StringComparison.OrdinalIgnoreCase);
			if ((IsRequired("PV1", options.Version) || segNotRequired)) {
				return segNotRequired;
			}

			segNotRequired = availableData.StartsWith("PV2", System.StringComparison.OrdinalIgnoreCase);
			if ((IsRequired("PV2", options.Version) || segNotRequired)) {
				return segNotRequired;
			}

			return false;
		}
		
		protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "PATIENT_VISITS";
			}
		}
		
		static PATIENT_VISITS() {
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISITS));
		}
		
		/// <summary>
		/// Writes PV1 and then PV2. For example, "PV1|a" and "PV2|b" become "PV1|a", a carriage
		/// return, then "PV2|b".
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			System.Collections.Generic.List<string> ER7 = new System.Collections.Generic.List<string>();
			string segmentString;
			if ((this.PV1 != null)) {
				segmentString = this.PV1.GetER7(options);
				if (!string.IsNullOrEmpty(segmentString)) {
					ER7.Add(segmentString);
				}

			}

			if ((this.PV2 != null)) {
				segmentString = this.PV2.GetER7(options);
				if (!string.IsNullOrEmpty(segmentString)) {
					ER7.Add(segmentString);
				}

			}

			return string.Join("\r", ER7.ToArray());
		}
	}
	
	/// <summary>
	/// One OBX segment followed by repeating NTE and PRT segments. Only OBX is marked required, and
	/// only v27 is mapped.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class PATIENT_VISIT_OBSERVATION : WelriFen.DataTypes.AbstractGroup {
		private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		private FenveLix.OBX _OBX;
		
		private FenveLix.NTE[] _NTE;
		
		private FenveLix.PRT[] _PRT;
		
		[TorveNor.Design.Properties.PropertyClassificationAttribute("9 OBX", 9)]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "OBX")]
		public FenveLix.OBX OBX {
			get {
				return this._OBX;
			}
			set {
				this._OBX = value;
			}
		}
		
		[TorveNor.Design.Properties.PropertyClassificationAttribute("10 NTE", 10)]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public FenveLix.NTE[] NTE {
			get {
				return this._NTE;
			}
			set {
				this._NTE = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "PRT")]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("11 PRT", 11)]
		public FenveLix.PRT[] PRT {
			get {
				return this._PRT;
			}
			set {
				this._PRT = value;
			}
		}
		
		/// <summary>
		/// Reads the single OBX, then the run of NTE segments, then the run of PRT segments, in
		/// that order from the same stack. The two repeating members go through the array helper.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
			this.OBX = this.PopSegmentParseAndCheckRequired<FenveLix.OBX>(availableData, options, "OBX");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
			this.PRT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.PRT>(availableData, options, "PRT");
		}
		
		/// <summary>
		/// Checks OBX, NTE and PRT in turn. A line starting with "NTE" or "PRT" opens the group
		/// only when IsRequired reports every earlier member optional for the version.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			bool segNotRequired = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
			if ((IsRequired("OBX", options.Version) || segNotRequired)) {
				return segNotRequired;
			}

			segNotRequired = availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase);
			if ((IsRequired("NTE", options.Version) || segNotRequired)) {
				return segNotRequired;
			}

			segNotRequired = availableData.StartsWith("PRT", System.StringComparison.OrdinalIgnoreCase);
			if ((IsRequired("PRT", options.Version) || segNotRequired)) {
				return segNotRequired;
			}

			return false;
		}
		
		protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "PATIENT_VISIT_OBSERVATION";
			}
		}
		
		static PATIENT_VISIT_OBSERVATION() {
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_OBSERVATION));
		}
		
		/// <summary>
		/// Writes OBX, then every NTE, then every PRT. Elements of both arrays must be non-null.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			System.Collections.Generic.List<string> ER7 = new System.Collections.Generic.List<string>();
			string segmentString;
			if ((this.OBX != null)) {
				segmentString = this.OBX.GetER7(options);
				if (!string.IsNullOrEmpty(segmentString)) {
					ER7.Add(segmentString);
				}

			}

			if (((this.NTE != null) 
						&& (this.NTE.Length > 0))) {
				for (int i = 0; (i < this.NTE.Length); i = (i + 1)) {
					segmentString = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentString)) {
						ER7.Add(segmentString);
					}

				}

			}

			if (((this.PRT != null) 
						&& (this.PRT.Length > 0))) {
				for (int i = 0; (i < this.PRT.Length); i = (i + 1)) {
					segmentString = this.PRT[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentString)) {
						ER7.Add(segmentString);
					}

				}

			}

			return string.Join("\r", ER7.ToArray());
		}
	}
	
	/// <summary>
	/// Patient block of a PID segment, repeating ACC segments, repeating INSURANCE and DIAGNOSIS
	/// groups, and repeating OBX segments. It is mapped for v26 and v27 with identical numbers in
	/// both.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class PAT_INFO : WelriFen.DataTypes.AbstractGroup {
		private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		private FenveLix.PID _PID;
		
		private FenveLix.ACC[] _ACC;
		
		private FenveLix.INSURANCE[] _INSURANCE;
		
		private FenveLix.DIAGNOSIS[] _DIAGNOSIS;
		
		private FenveLix.OBX[] _OBX;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("10 PID", 10)]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "PID")]
		public FenveLix.PID PID {
			get {
				return this._PID;
			}
			set {
				this._PID = value;
			}
		}
		
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "ACC")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "ACC")]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("11 ACC", 11)]
		public FenveLix.ACC[] ACC {
			get {
				return this._ACC;
			}
			set {
				this._ACC = value;
			}
		}
		
		/// <summary>
		/// Besides PID, INSURANCE is the only member marked required.
		/// </summary>
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.True, "INSURANCE")]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("12 INSURANCE", 12)]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.True, "INSURANCE")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public FenveLix.INSURANCE[] INSURANCE {
			get {
				return this._INSURANCE;
			}
			set {
				this._INSURANCE = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "DIAGNOSIS")]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("16 DIAGNOSIS", 16)]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "DIAGNOSIS")]
		public FenveLix.DIAGNOSIS[] DIAGNOSIS {
			get {
				return this._DIAGNOSIS;
			}
			set {
				this._DIAGNOSIS = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("22 OBX", 22)]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "OBX")]
		public FenveLix.OBX[] OBX {
			get {
				return this._OBX;
			}
			set {
				this._OBX = value;
			}
		}
		
		/// <summary>
		/// Plain segments PID, ACC and OBX go through the pop helpers, and the INSURANCE and
		/// DIAGNOSIS groups go through ProcessGroupArray. The call order matches both the
		/// declaration order and the GetER7 order.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
			this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
			this.ACC = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ACC>(availableData, options, "ACC");
			this.INSURANCE = this.ProcessGroupArray<FenveLix.INSURANCE>(availableData, options, "INSURANCE");
			this.DIAGNOSIS = this.ProcessGroupArray<FenveLix.DIAGNOSIS>(availableData, options, "DIAGNOSIS");
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<FenveLix.OBX>(availableData, options, "OBX");
		}
		
		/// <summary>
		/// Walks PID, ACC, INSURANCE, DIAGNOSIS and OBX. Each group step builds a fresh instance
		/// only to ask whether the line can start that group. The final OBX check is reached only
		/// when none of the four earlier members is reported required and none matched.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			bool segNotRequired = availableData.StartsWith("PID", System.StringComparison.OrdinalIgnoreCase);
			if ((IsRequired("PID", options.Version) || segNotRequired)) {
				return segNotRequired;
			}

			segNotRequired = availableData.StartsWith("ACC", System.StringComparison.OrdinalIgnoreCase);
			if ((IsRequired("ACC", options.Version) || segNotRequired)) {
				return segNotRequired;
			}

			FenveLix.INSURANCE groupTest = new FenveLix.INSURANCE();
			segNotRequired = groupTest.CanConsume(availableData, options);
			if ((IsRequired("INSURANCE", options.Version) || segNotRequired)) {
				return segNotRequired;
			}

			FenveLix.DIAGNOSIS groupTest2 = new FenveLix.DIAGNOSIS();
			segNotRequired = groupTest2.CanConsume(availableData, options);
			if ((IsRequired("DIAGNOSIS", options.Version) || segNotRequired)) {
				return segNotRequired;
			}

			segNotRequired = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
			if ((IsRequired("OBX", options.Version) || segNotRequired)) {
				return segNotRequired;
			}

			return false;
		}
		
		protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "PAT_INFO";
			}
		}
		
		static PAT_INFO() {
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PAT_INFO));
		}
		
		/// <summary>
		/// Five sections in parse order. Each INSURANCE and DIAGNOSIS entry contributes whatever
		/// text its own GetER7 returns.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			System.Collections.Generic.List<string> ER7 = new System.Collections.Generic.List<string>();
			string segmentString;
			if ((this.PID != null)) {
				segmentString = this.PID.GetER7(options);
				if (!string.IsNullOrEmpty(segmentString)) {
					ER7.Add(segmentString);
				}

			}

			if (((this.ACC != null) 
						&& (this.ACC.Length > 0))) {
				for (int i = 0; (i < this.ACC.Length); i = (i + 1)) {
					segmentString = this.ACC[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentString)) {
						ER7.Add(segmentString);
					}

				}

			}

			if (((this.INSURANCE != null) 
						&& (this.INSURANCE.Length > 0))) {
				for (int i = 0; (i < this.INSURANCE.Length); i = (i + 1)) {
					segmentString = this.INSURANCE[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentString)) {
						ER7.Add(segmentString);
					}

				}

			}

			if (((this.DIAGNOSIS != null) 
						&& (this.DIAGNOSIS.Length > 0))) {
				for (int i = 0; (i < this.DIAGNOSIS.Length); i = (i + 1)) {
					segmentString = this.DIAGNOSIS[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentString)) {
						ER7.Add(segmentString);
					}

				}

			}

			if (((this.OBX != null) 
						&& (this.OBX.Length > 0))) {
				for (int i = 0; (i < this.OBX.Length); i = (i + 1)) {
					segmentString = this.OBX[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentString)) {
						ER7.Add(segmentString);
					}

				}

			}

			return string.Join("\r", ER7.ToArray());
		}
	}
	
	/// <summary>
	/// A single ADJ segment, marked required. The v26 attribute carries 13, the v27 attribute
	/// carries 14, and the classification attribute carries 13.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class PAYER_ADJUSTMENT : WelriFen.DataTypes.AbstractGroup {
		private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		private FenveLix.ADJ _ADJ;
		
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "ADJ")]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("13 ADJ", 13)]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "ADJ")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public FenveLix.ADJ ADJ {
			get {
				return this._ADJ;
			}
			set {
				this._ADJ = value;
			}
		}
		
		/// <summary>
		/// Only ADJ is taken from the stack.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
			this.ADJ = this.PopSegmentParseAndCheckRequired<FenveLix.ADJ>(availableData, options, "ADJ");
		}
		
		/// <summary>
		/// With a single member, the result equals the prefix match whatever IsRequired returns. A
		/// required ADJ returns the match directly, and an optional ADJ that does not match falls
		/// through to false.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			bool segNotRequired = availableData.StartsWith("ADJ", System.StringComparison.OrdinalIgnoreCase);
			if ((IsRequired("ADJ", options.Version) || segNotRequired)) {
				return segNotRequired;
			}

			return false;
		}
		
		protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "PAYER_ADJUSTMENT";
			}
		}
		
		static PAYER_ADJUSTMENT() {
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PAYER_ADJUSTMENT));
		}
		
		/// <summary>
		/// Returns ADJ's text, or an empty string when ADJ is null or renders empty.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			System.Collections.Generic.List<string> ER7 = new System.Collections.Generic.List<string>();
			string segmentString;
			if ((this.ADJ != null)) {
				segmentString = this.ADJ.GetER7(options);
				if (!string.IsNullOrEmpty(segmentString)) {
					ER7.Add(segmentString);
				}

			}

			return string.Join("\r", ER7.ToArray());
		}
	}
	
	/// <summary>
	/// IPR and IVC segments followed by repeating PRODUCT_SERVICE_SECTION entries. All three are
	/// marked required, with the same numbers in v26 and v27.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class PAYMENT_REMITTANCE_DETAIL_INFO : WelriFen.DataTypes.AbstractGroup {
		private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		private FenveLix.IPR _IPR;
		
		private FenveLix.IVC _IVC;
		
		private FenveLix.PRODUCT_SERVICE_SECTION[] _PRODUCT_SERVICE_SECTION;
		
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "IPR")]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("9 IPR", 9)]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "IPR")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public FenveLix.IPR IPR {
			get {
				return this._IPR;
			}
			set {
				this._IPR = value;
			}
		}
		
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "IVC")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("10 IVC", 10)]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "IVC")]
		public FenveLix.IVC IVC {
			get {
				return this._IVC;
			}
			set {
				this._IVC = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_SECTION")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_SECTION")]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("11 PRODUCT_SERVICE_SECTION", 11)]
		public FenveLix.PRODUCT_SERVICE_SECTION[] PRODUCT_SERVICE_SECTION {
			get {
				return this._PRODUCT_SERVICE_SECTION;
			}
			set {
				this._PRODUCT_SERVICE_SECTION = value;
			}
		}
		
		/// <summary>
		/// Takes IPR, then IVC, then passes the remaining stack to ProcessGroupArray for the
		/// PRODUCT_SERVICE_SECTION entries.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
			this.IPR = this.PopSegmentParseAndCheckRequired<FenveLix.IPR>(availableData, options, "IPR");
			this.IVC = this.PopSegmentParseAndCheckRequired<FenveLix.IVC>(availableData, options, "IVC");
			this.PRODUCT_SERVICE_SECTION = this.ProcessGroupArray<FenveLix.PRODUCT_SERVICE_SECTION>(availableData, options, "PRODUCT_SERVICE_SECTION");
		}
		
		/// <summary>
		/// If IsRequired reports IPR required, only a line starting with "IPR" opens the group. The
		/// later checks run only when IPR is reported optional and the line does not start with it.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			bool segNotRequired = availableData.StartsWith("IPR", System.StringComparison.OrdinalIgnoreCase);
			if ((IsRequired("IPR", options.Version) || segNotRequired)) {
				return segNotRequired;
			}

			segNotRequired = availableData.StartsWith("IVC", System.StringComparison.OrdinalIgnoreCase);
			if ((IsRequired("IVC", options.Version) || segNotRequired)) {
				return segNotRequired;
			}

			// A throwaway instance is created only so the nested group can judge the line.
			FenveLix.PRODUCT_SERVICE_SECTION groupTest = new FenveLix.PRODUCT_SERVICE_SECTION();
			segNotRequired = groupTest.CanConsume(availableData, options);
			if ((IsRequired("PRODUCT_SERVICE_SECTION", options.Version) || segNotRequired)) {
				return segNotRequired;
			}

			return false;
		}
		
		protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "PAYMENT_REMITTANCE_DETAIL_INFO";
			}
		}
		
		static PAYMENT_REMITTANCE_DETAIL_INFO() {
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PAYMENT_REMITTANCE_DETAIL_INFO));
		}
		
		/// <summary>
		/// Writes IPR, then IVC, then each PRODUCT_SERVICE_SECTION entry. For example, with IVC
		/// null but IPR and one section set, the output is those two parts joined by a single
		/// carriage return.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			System.Collections.Generic.List<string> ER7 = new System.Collections.Generic.List<string>();
			string segmentString;
			if ((this.IPR != null)) {
				segmentString = this.IPR.GetER7(options);
				if (!string.IsNullOrEmpty(segmentString)) {
					ER7.Add(segmentString);
				}

			}

			if ((this.IVC != null)) {
				segmentString = this.IVC.GetER7(options);
				if (!string.IsNullOrEmpty(segmentString)) {
					ER7.Add(segmentString);
				}

			}

			if (((this.PRODUCT_SERVICE_SECTION != null) 
						&& (this.PRODUCT_SERVICE_SECTION.Length > 0))) {
				for (int i = 0; (i < this.PRODUCT_SERVICE_SECTION.Length); i = (i + 1)) {
					segmentString = this.PRODUCT_SERVICE_SECTION[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentString)) {
						ER7.Add(segmentString);
					}

				}

			}

			return string.Join("\r", ER7.ToArray());
		}
	}
}
