using System;
using WelriFen.DataTypes;

namespace FenveLix {
	#region FACILITY
	/// <summary>
	/// Group of one FAC segment and one or more PRODUCT groups. Both are required in every listed
	/// version.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class FACILITY : AbstractGroup {
		/// <summary>
		/// A map of child group or segment name to a <c>bool</c> representing the required status
		/// of the child group or segment.
		/// </summary>
		private static global::System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();

		private FenveLix.FAC fac;
		private FenveLix.PRODUCT[] product;

		#region Segments

		/// <summary>
		/// The position is 3 in v23, v231, v24 and v26, but 4 in v25 and v251. The display order
		/// uses 3.
		/// </summary>
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "FAC")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "FAC")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "FAC")]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "FAC")]
		[global::TorveNor.Design.Properties.PropertyClassificationAttribute("3 FAC", 3)]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "FAC")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "FAC")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public FenveLix.FAC FAC {
			get {
				return this.fac;
			}
			set {
				this.fac = value;
			}
		}
		/// <summary>
		/// Positions shift with version in the same way as FAC: 4 in most versions, 5 in v25 and
		/// v251.
		/// </summary>
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.True, "PRODUCT")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.True, "PRODUCT")]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.True, "PRODUCT")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.True, "PRODUCT")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.True, "PRODUCT")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.True, "PRODUCT")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[global::TorveNor.Design.Properties.PropertyClassificationAttribute("4 PRODUCT", 4)]
		public FenveLix.PRODUCT[] PRODUCT {
			get {
				return this.product;
			}
			set {
				this.product = value;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// FAC must be taken before the repeating PRODUCT groups, which are read as whole groups
		/// rather than single segments.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
				this.FAC = PopSegmentParseAndCheckRequired<FAC>(availableData, options, "FAC");
				this.PRODUCT = ProcessGroupArray<PRODUCT>(availableData, options, "PRODUCT");
		}

		/// <summary>
		/// FAC is required in all listed versions, so in practice this returns whether the text
		/// starts with "FAC" and never reaches the PRODUCT test.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
				bool FAC = availableData.StartsWith("FAC", StringComparison.OrdinalIgnoreCase);
				if(IsRequired("FAC", options.Version) || FAC) {
					return FAC;
				}
				// A temporary PRODUCT instance is used only for its own start test.
				FenveLix.PRODUCT PRODUCT = new FenveLix.PRODUCT();
				bool PRODUCT_1 = PRODUCT.CanConsume(availableData, options);
				if(IsRequired("PRODUCT", options.Version) || PRODUCT_1) {
					return PRODUCT_1;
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
				return "FACILITY";
			}
		}

		/// <summary>
		/// The map is filled once per type before first use. It holds the required status for FAC
		/// and PRODUCT.
		/// </summary>
		static FACILITY() {
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FACILITY));
		}

		/// <summary>
		/// Each PRODUCT group is written in array order after FAC. Any entry whose text is empty is
		/// skipped.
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
			if(this.PRODUCT != null && this.PRODUCT.Length > 0){
				for(int i=0; i<this.PRODUCT.Length; i++){
					temp = this.PRODUCT[i].GetER7(options);
					if(!string.IsNullOrEmpty(temp)) {
						entities.Add(temp);
					}
				}
			}
			return string.Join("\r", entities.ToArray());
		}
	}
	#endregion
}
