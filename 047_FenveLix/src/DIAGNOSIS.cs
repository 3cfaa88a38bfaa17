using System;
using WelriFen.DataTypes;

namespace FenveLix {
	#region DIAGNOSIS
	/// <summary>
	/// Group of one DG1 segment followed by any number of NTE segments. Version attributes exist
	/// only for v26 and v27.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class DIAGNOSIS : AbstractGroup {
		/// <summary>
		/// A map of child group or segment name to a <c>bool</c> representing the required status
		/// of the child group or segment.
		/// </summary>
		private static global::System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();

		private FenveLix.DG1 dg1;
		private FenveLix.NTE[] nte;

		#region Segments

		[HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.True, "DG1")]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.True, "DG1")]
		[global::TorveNor.Design.Properties.PropertyClassificationAttribute("27 DG1", 27)]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public FenveLix.DG1 DG1 {
			get {
				return this.dg1;
			}
			set {
				this.dg1 = value;
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 28, HL7Repeat.True, HL7Required.False, "NTE")]
		[global::TorveNor.Design.Properties.PropertyClassificationAttribute("28 NTE", 28)]
		public FenveLix.NTE[] NTE {
			get {
				return this.nte;
			}
			set {
				this.nte = value;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// DG1 is taken first because the notes that follow belong to it. The array call collects
		/// consecutive NTE segments.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
				this.DG1 = PopSegmentParseAndCheckRequired<DG1>(availableData, options, "DG1");
				this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}

		/// <summary>
		/// The first child that is required or present decides. When DG1 is required for the
		/// version, text starting with "NTE" cannot open this group.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
				bool DG1 = availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase);
				if(IsRequired("DG1", options.Version) || DG1) {
					return DG1;
				}
				bool NTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
				if(IsRequired("NTE", options.Version) || NTE) {
					return NTE;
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
				return "DIAGNOSIS";
			}
		}

		/// <summary>
		/// The map is filled once for the type from its declared fields. All instances then share
		/// it through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static DIAGNOSIS() {
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DIAGNOSIS));
		}

		/// <summary>
		/// This gives one line for DG1, then one line per non-empty note, all joined by carriage
		/// returns. A null or zero-length NTE array adds nothing.
		/// </summary>
		public override string GetER7(HL7ParserOptions options){
			global::System.Collections.Generic.List<string> entities = new global::System.Collections.Generic.List<string>();
			string temp;
			if(this.DG1 != null){
				temp = this.DG1.GetER7(options);
				if(!string.IsNullOrEmpty(temp)) {
					entities.Add(temp);
				}
			}
			if(this.NTE != null && this.NTE.Length > 0){
				for(int i=0; i<this.NTE.Length; i++){
					temp = this.NTE[i].GetER7(options);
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
