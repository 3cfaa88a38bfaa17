using System;
using WelriFen.DataTypes;

namespace FenveLix {
	#region DEFINTION
	/// <summary>
	/// Group of a QRD segment, an optional QRF segment and an optional PATIENT group. They are read
	/// and written in that order.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class DEFINTION : AbstractGroup {
		/// <summary>
		/// A map of child group or segment name to a <c>bool</c> representing the required status
		/// of the child group or segment.
		/// </summary>
		private static global::System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();

		private FenveLix.QRD qrd;
		private FenveLix.QRF qrf;
		private FenveLix.PATIENT patient;

		#region Segments

		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "QRD")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[global::TorveNor.Design.Properties.PropertyClassificationAttribute("7 QRD", 7)]
		public FenveLix.QRD QRD {
			get {
				return this.qrd;
			}
			set {
				this.qrd = value;
			}
		}
		[global::TorveNor.Design.Properties.PropertyClassificationAttribute("9 QRF", 9)]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "QRF")]
		public FenveLix.QRF QRF {
			get {
				return this.qrf;
			}
			set {
				this.qrf = value;
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "PATIENT")]
		[global::TorveNor.Design.Properties.PropertyClassificationAttribute("11 PATIENT", 11)]
		public FenveLix.PATIENT PATIENT {
			get {
				return this.patient;
			}
			set {
				this.patient = value;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Children are taken from the stack in declaration order. Each call takes its segment or
		/// group only when the next text belongs to it, so reordering these lines changes what is
		/// matched.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
				this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				this.PATIENT = ProcessGroup<PATIENT>(availableData, options, "PATIENT");
		}

		/// <summary>
		/// Only the first child that is either required for the version or actually present decides
		/// the answer. For example, if QRD is required and the text starts with "QRF", the result
		/// is false and QRF is never tested.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
				bool QRD = availableData.StartsWith("QRD", StringComparison.OrdinalIgnoreCase);
				if(IsRequired("QRD", options.Version) || QRD) {
					return QRD;
				}
				bool QRF = availableData.StartsWith("QRF", StringComparison.OrdinalIgnoreCase);
				if(IsRequired("QRF", options.Version) || QRF) {
					return QRF;
				}
				// A throwaway PATIENT instance is used only to ask whether the text could begin
				// that group. Creating it also triggers its static map setup.
				FenveLix.PATIENT PATIENT = new FenveLix.PATIENT();
				bool PATIENT_1 = PATIENT.CanConsume(availableData, options);
				if(IsRequired("PATIENT", options.Version) || PATIENT_1) {
					return PATIENT_1;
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
				return "DEFINTION";
			}
		}

		/// <summary>
		/// The field initializer runs before this body, so the map exists when it is filled. This
		/// runs once per type, before first use, and every instance shares the result.
		/// </summary>
		static DEFINTION() {
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DEFINTION));
		}

		/// <summary>
		/// Children are written in declaration order and joined with a carriage return, the segment
		/// separator. Null or empty children are left out, so a group with no content yields an
		/// empty string and no stray separators.
		/// </summary>
		public override string GetER7(HL7ParserOptions options){
			global::System.Collections.Generic.List<string> entities = new global::System.Collections.Generic.List<string>();
			string temp;
			if(this.QRD != null){
				temp = this.QRD.GetER7(options);
				if(!string.IsNullOrEmpty(temp)) {
					entities.Add(temp);
				}
			}
			if(this.QRF != null){
				temp = this.QRF.GetER7(options);
				if(!string.IsNullOrEmpty(temp)) {
					entities.Add(temp);
				}
			}
			if(this.PATIENT != null){
				temp = this.PATIENT.GetER7(options);
				if(!string.IsNullOrEmpty(temp)) {
					entities.Add(temp);
				}
			}
			return string.Join("\r", entities.ToArray());
		}

	}
	#endregion
}
