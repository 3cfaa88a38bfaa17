using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;

namespace FenveLix {
    /// <summary>
    /// Represents the HL7 Message structure PRODUCT.
    /// </summary>
    [DataContract]
    public class PRODUCT : AbstractGroup {

        /// <summary>
        /// Maps the valid version for each segment
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Standard constructor for PRODUCT.
        /// </summary>
        public PRODUCT () {
        }
        
        /// <summary>
        /// PSH is listed twice for several versions with different positions, so the required map
        /// may see more than one entry for the same version.
        /// </summary>
        private PSH psh;
        [DataMember]
        [HL7Field (HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "PSH")]
		[HL7Field (HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "PSH")]
		[HL7Field (HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "PSH")]
		[HL7Field (HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "PSH")]
		[HL7Field (HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "PSH")]
		[HL7Field (HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "PSH")]
		[HL7Field (HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "PSH")]
		[HL7Field (HL7Version.v25, 11, HL7Repeat.False, HL7Required.True, "PSH")]
		[HL7Field (HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "PSH")]
		[HL7Field (HL7Version.v251, 11, HL7Repeat.False, HL7Required.True, "PSH")]
		[PropertyClassification ("5 PSH", 5)]
		[HL7Field (HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "PSH")]
		[HL7Field (HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PSH")]
        /// <summary>
		/// This property represents the segment PSH
		/// </summary>
        public PSH PSH {
            get { return this.psh; }
            set { this.psh = value; }
        }
        
        /// <summary>
        /// PDC is marked required in every listed version; v27 has no entry here, so whether it
        /// counts as required there depends on how IsRequired treats a version absent from the map.
        /// </summary>
        private PDC pdc;
        [HL7Field (HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PDC")]
		[HL7Field (HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "PDC")]
		[HL7Field (HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "PDC")]
		[HL7Field (HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PDC")]
		[DataMember]
		[PropertyClassification ("6 PDC", 6)]
		[HL7Field (HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "PDC")]
		[HL7Field (HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PDC")]
		/// <summary>
		/// This property represents the segment PDC
		/// </summary>
        public PDC PDC {
            get { return this.pdc; }
            set { this.pdc = value; }
        }
        /// <summary>
        /// A repeating nested group rather than a segment, so it is parsed with ProcessGroupArray
        /// and detected through a FACILITY_DETAIL instance's own CanConsume.
        /// </summary>
        private FACILITY_DETAIL [] facilityDetail;
        [HL7Field (HL7Version.v25, 12, HL7Repeat.True, HL7Required.True, "FACILITY_DETAIL")]
		[DataMember]
		[HL7Field (HL7Version.v24, 9, HL7Repeat.True, HL7Required.True, "FACILITY_DETAIL")]
		[HL7Field (HL7Version.v251, 12, HL7Repeat.True, HL7Required.True, "FACILITY_DETAIL")]
		[HL7Field (HL7Version.v26, 9, HL7Repeat.True, HL7Required.True, "FACILITY_DETAIL")]
		[PropertyClassification ("9 FACILITY_DETAIL", 9)]
		[HL7Field (HL7Version.v23, 9, HL7Repeat.True, HL7Required.True, "FACILITY_DETAIL")]
		[HL7Field (HL7Version.v231, 9, HL7Repeat.True, HL7Required.True, "FACILITY_DETAIL")]
		/// <summary>
		/// This property represents the segment FACILITY_DETAIL
		/// </summary>
        public FACILITY_DETAIL [] FACILITY_DETAIL {
            get { return this.facilityDetail; }
            set { this.facilityDetail = value; }
        }
		/// <summary>
		/// Consumes the text lines for a group forming objects that will be stored in following properties.
		/// </summary>
		/// <param name="availableData">A LIFO list of string representing text lines of an HL7 message.</param>
		/// <param name="options">The options object specifying the parsing to have particualr behavior when a predicate is met.</param>
		internal override void ConsumeTextSegmentsForGroup (Stack<String> availableData, HL7ParserOptions options)
		{
			// PSH, then PDC, then the facility groups: this order must match the message, since
			// each call pops only from the top of the stack.
			this.PSH = this.PopSegmentParseAndCheckRequired<PSH> (availableData, options, "PSH");
			this.PDC = this.PopSegmentParseAndCheckRequired<PDC> (availableData, options, "PDC");
			this.FACILITY_DETAIL = this.ProcessGroupArray<FACILITY_DETAIL> (availableData, options, "FACILITY_DETAIL");
		}
		/// <summary>
        /// Returns true given the next item(s) in the text buffer is/are able to be consumed by this segment.
        /// </summary>
        /// <param name="availableData">The text being parsed for the HL7 Message.</param>
        /// <param name="options">Specify options to the parsing engine that determines parsing behavior.</param>
		internal override bool CanConsume (string availableData, HL7ParserOptions options)
		{
			// The first member that is required for this version, or that matches, decides; if PSH
			// is required, a line not starting with PSH ends the check as false without looking
			// further.
			bool res1 = availableData.StartsWith ("PSH", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired ("PSH", options.Version) || res1) {
				return res1;
			}
			bool res2 = availableData.StartsWith ("PDC", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired ("PDC", options.Version) || res2) {
				return res2;
			}
			// A temporary instance is created only to ask whether the nested group can begin with
			// this line; its parsed state is not kept.
			FACILITY_DETAIL res3 = new FACILITY_DETAIL ();
			bool res4 = res3.CanConsume (availableData, options);
			if (this.IsRequired ("FACILITY_DETAIL", options.Version) || res4) {
				return res4;
			}
			// False when every member is optional for this version and none matched.
			return false;
        }

        /// <summary>
        /// This property contains the mapping for required and valid HL7 versions.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

		/// <summary>
		/// Represents the name of the structure.
		/// </summary>
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "PRODUCT";
            }
        }

        /// <summary>
        /// The map is static, so it is filled once from this class's HL7Field attributes and shared
        /// by all instances.
        /// </summary>
        static PRODUCT () {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool> ();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap (PRODUCT.SEGMENT_VERSION_REQUIRED_MAP, typeof (PRODUCT));
        }

        /// <summary>
        /// Gets the message in HL7 ER7 encoded format.
        /// </summary>
        /// <returns>The HL7 ER7 encoded message.</returns>
        /// <param name="options">The options specifying assigned characters if options is not null otherwise defaults.</param>
        public override string GetER7 (HL7ParserOptions options)
        {
            // Output follows the same member order as parsing so text written here reads back into
            // the same properties.
            List<string> lines = new List<string> ();
            string textLine;
            if (this.PSH != null) {
                textLine = this.PSH.GetER7 (options);
                if (!string.IsNullOrEmpty (textLine)) {
                    lines.Add (textLine);
                }
            }
            if (this.PDC != null) {
                textLine = this.PDC.GetER7 (options);
                if (!string.IsNullOrEmpty (textLine)) {
                    lines.Add (textLine);
                }
            }
            if (this.FACILITY_DETAIL != null && this.FACILITY_DETAIL.Length > 0) {
                for (int i = 0; i < this.FACILITY_DETAIL.Length; i++) {
                    textLine = this.FACILITY_DETAIL [i].GetER7 (options);
                    if (!string.IsNullOrEmpty (textLine)) {
                        lines.Add (textLine);
                    }
                }
            }
            // Lines are joined with carriage returns; an all-empty group gives an empty string.
            return string.Join ("\r", lines.ToArray ());
        }
    }
}
