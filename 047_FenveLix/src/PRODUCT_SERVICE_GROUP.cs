using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;

namespace FenveLix {
    /// <summary>
    /// Represents the HL7 Message structure PRODUCT_SERVICE_GROUP.
    /// </summary>
    [DataContract]
    public class PRODUCT_SERVICE_GROUP : AbstractGroup {

        /// <summary>
        /// Maps the valid version for each segment
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Standard constructor for PRODUCT_SERVICE_GROUP.
        /// </summary>
        public PRODUCT_SERVICE_GROUP () {
        }
        
        /// <summary>
        /// BRANEREX opens the group and is required in v26 and v27, the only versions listed for any
        /// member of this class.
        /// </summary>
        private BRANEREX branerex;
        [HL7Field (HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		[PropertyClassification ("14 BRANEREX", 14)]
		[HL7Field (HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		[DataMember]
        /// <summary>
		/// This property represents the segment BRANEREX
		/// </summary>
        public BRANEREX BRANEREX {
            get { return this.branerex; }
            set { this.branerex = value; }
        }
        /// <summary>
        /// LOC and ROL repeat and are optional; each array is null or empty when no matching lines
        /// follow.
        /// </summary>
        private LOC [] loc;
        [DataMember]
        [PropertyClassification ("15 LOC", 15)]
		[HL7Field (HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "LOC")]
		[HL7Field (HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "LOC")]
		/// <summary>
		/// This property represents the segment LOC
		/// </summary>
        public LOC [] LOC {
            get { return this.loc; }
            set { this.loc = value; }
        }
        private ROL [] rol;
        [HL7Field (HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "ROL")]
		[DataMember]
		[PropertyClassification ("16 ROL", 16)]
		[HL7Field (HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "ROL")]
		/// <summary>
		/// This property represents the segment ROL
		/// </summary>
        public ROL [] ROL {
            get { return this.rol; }
            set { this.rol = value; }
        }
        
        /// <summary>
        /// From here on the members are nested groups, parsed with ProcessGroupArray instead of by
        /// segment name.
        /// </summary>
        private PATIENT_INFO [] patientInfo;
        [HL7Field (HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "PATIENT_INFO")]
		[PropertyClassification ("17 PATIENT_INFO", 17)]
		[DataMember]
		[HL7Field (HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "PATIENT_INFO")]
		/// <summary>
		/// This property represents the segment PATIENT_INFO
		/// </summary>
        public PATIENT_INFO [] PATIENT_INFO {
            get { return this.patientInfo; }
            set { this.patientInfo = value; }
        }
        /// <summary>
        /// The only required repeating group; in a version where it is required, CanConsume stops
        /// at it when nothing earlier matched.
        /// </summary>
        private PRODUCT_SERVICE_LINE_ITEM [] productServiceLineItem;
        [HL7Field (HL7Version.v27, 32, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_LINE_ITEM")]
		[DataMember]
		[PropertyClassification ("32 PRODUCT_SERVICE_LINE_ITEM", 32)]
		[HL7Field (HL7Version.v26, 32, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_LINE_ITEM")]
		/// <summary>
		/// This property represents the segment PRODUCT_SERVICE_LINE_ITEM
		/// </summary>
        public PRODUCT_SERVICE_LINE_ITEM [] PRODUCT_SERVICE_LINE_ITEM {
            get { return this.productServiceLineItem; }
            set { this.productServiceLineItem = value; }
        }
        private PROCEDURE [] procedure;
        [HL7Field (HL7Version.v27, 40, HL7Repeat.True, HL7Required.False, "PROCEDURE")]
		[DataMember]
		[PropertyClassification ("40 PROCEDURE", 40)]
		[HL7Field (HL7Version.v26, 40, HL7Repeat.True, HL7Required.False, "PROCEDURE")]
		/// <summary>
		/// This property represents the segment PROCEDURE
		/// </summary>
        public PROCEDURE [] PROCEDURE {
            get { return this.procedure; }
            set { this.procedure = value; }
        }
        private INVOICE_PROCESSING [] invoiceProcessing;
        [HL7Field (HL7Version.v27, 45, HL7Repeat.True, HL7Required.False, "INVOICE_PROCESSING")]
		[DataMember]
		[PropertyClassification ("45 INVOICE_PROCESSING", 45)]
		[HL7Field (HL7Version.v26, 45, HL7Repeat.True, HL7Required.False, "INVOICE_PROCESSING")]
		/// <summary>
		/// This property represents the segment INVOICE_PROCESSING
		/// </summary>
        public INVOICE_PROCESSING [] INVOICE_PROCESSING {
            get { return this.invoiceProcessing; }
            set { this.invoiceProcessing = value; }
        }
		/// <summary>
		/// Consumes the text lines for a group forming objects that will be stored in following properties.
		/// </summary>
		/// <param name="availableData">A LIFO list of string representing text lines of an HL7 message.</param>
		/// <param name="options">The options object specifying the parsing to have particualr behavior when a predicate is met.</param>
		internal override void ConsumeTextSegmentsForGroup (Stack<String> availableData, HL7ParserOptions options)
		{
			// The pop order mirrors the message layout: BRANEREX, LOC, ROL, then the nested groups;
			// reordering these calls would stop later lines being matched to the right member.
			this.BRANEREX = this.PopSegmentParseAndCheckRequired<BRANEREX> (availableData, options, "BRANEREX");
			this.LOC = this.PopSegmentParseAndCheckRequiredArray<LOC> (availableData, options, "LOC");
			this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL> (availableData, options, "ROL");
			this.PATIENT_INFO = this.ProcessGroupArray<PATIENT_INFO> (availableData, options, "PATIENT_INFO");
			this.PRODUCT_SERVICE_LINE_ITEM = this.ProcessGroupArray<PRODUCT_SERVICE_LINE_ITEM> (availableData, options, "PRODUCT_SERVICE_LINE_ITEM");
			this.PROCEDURE = this.ProcessGroupArray<PROCEDURE> (availableData, options, "PROCEDURE");
			this.INVOICE_PROCESSING = this.ProcessGroupArray<INVOICE_PROCESSING> (availableData, options, "INVOICE_PROCESSING");
		}
		/// <summary>
        /// Returns true given the next item(s) in the text buffer is/are able to be consumed by this segment.
        /// </summary>
        /// <param name="availableData">The text being parsed for the HL7 Message.</param>
        /// <param name="options">Specify options to the parsing engine that determines parsing behavior.</param>
		internal override bool CanConsume (string availableData, HL7ParserOptions options)
		{
			// Members are tested in message order; the first that is required for this version, or
			// that matches, settles the result.
			bool res1 = availableData.StartsWith ("BRANEREX", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired ("BRANEREX", options.Version) || res1) {
				return res1;
			}
			// Reached only when BRANEREX is optional for this version and did not match.
			bool res2 = availableData.StartsWith ("LOC", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired ("LOC", options.Version) || res2) {
				return res2;
			}
			bool res3 = availableData.StartsWith ("ROL", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired ("ROL", options.Version) || res3) {
				return res3;
			}
			// Each nested group is tested through a throwaway instance whose CanConsume checks its
			// own first members against the same line.
			PATIENT_INFO res4 = new PATIENT_INFO ();
			bool res5 = res4.CanConsume (availableData, options);
			if (this.IsRequired ("PATIENT_INFO", options.Version) || res5) {
				return res5;
			}
			// If no earlier member matched and this group is required, its answer is final and
			// PROCEDURE and INVOICE_PROCESSING are never tested.
			PRODUCT_SERVICE_LINE_ITEM res6 = new PRODUCT_SERVICE_LINE_ITEM ();
			bool res7 = res6.CanConsume (availableData, options);
			if (this.IsRequired ("PRODUCT_SERVICE_LINE_ITEM", options.Version) || res7) {
				return res7;
			}
			PROCEDURE res8 = new PROCEDURE ();
			bool res9 = res8.CanConsume (availableData, options);
			if (this.IsRequired ("PROCEDURE", options.Version) || res9) {
				return res9;
			}
			// INVOICE_PROCESSING is tested last, so a line that an earlier member also accepts
			// goes to that member first.
			INVOICE_PROCESSING res10 = new INVOICE_PROCESSING ();
			bool res11 = res10.CanConsume (availableData, options);
			if (this.IsRequired ("INVOICE_PROCESSING", options.Version) || res11) {
				return res11;
			}
			// False only when every member is optional for this version and none matched.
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
                return "PRODUCT_SERVICE_GROUP";
            }
        }

        /// <summary>
        /// Filled once per type from this class's HL7Field attributes and shared by every instance
        /// through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static PRODUCT_SERVICE_GROUP () {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool> ();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap (PRODUCT_SERVICE_GROUP.SEGMENT_VERSION_REQUIRED_MAP, typeof (PRODUCT_SERVICE_GROUP));
        }

        /// <summary>
        /// Gets the message in HL7 ER7 encoded format.
        /// </summary>
        /// <returns>The HL7 ER7 encoded message.</returns>
        /// <param name="options">The options specifying assigned characters if options is not null otherwise defaults.</param>
        public override string GetER7 (HL7ParserOptions options)
        {
            // Emission order matches parsing order; null or empty arrays and empty renderings add
            // no lines.
            List<string> lines = new List<string> ();
            string textLine;
            if (this.BRANEREX != null) {
                textLine = this.BRANEREX.GetER7 (options);
                if (!string.IsNullOrEmpty (textLine)) {
                    lines.Add (textLine);
                }
            }
            if (this.LOC != null && this.LOC.Length > 0) {
                for (int i = 0; i < this.LOC.Length; i++) {
                    textLine = this.LOC [i].GetER7 (options);
                    if (!string.IsNullOrEmpty (textLine)) {
                        lines.Add (textLine);
                    }
                }
            }
            if (this.ROL != null && this.ROL.Length > 0) {
                for (int i = 0; i < this.ROL.Length; i++) {
                    textLine = this.ROL [i].GetER7 (options);
                    if (!string.IsNullOrEmpty (textLine)) {
                        lines.Add (textLine);
                    }
                }
            }
            // Each nested group returns its own carriage-return-joined text, which is added as one
            // entry and joined again below.
            if (this.PATIENT_INFO != null && this.PATIENT_INFO.Length > 0) {
                for (int i = 0; i < this.PATIENT_INFO.Length; i++) {
                    textLine = this.PATIENT_INFO [i].GetER7 (options);
                    if (!string.IsNullOrEmpty (textLine)) {
                        lines.Add (textLine);
                    }
                }
            }
            if (this.PRODUCT_SERVICE_LINE_ITEM != null && this.PRODUCT_SERVICE_LINE_ITEM.Length > 0) {
                for (int i = 0; i < this.PRODUCT_SERVICE_LINE_ITEM.Length; i++) {
                    textLine = this.PRODUCT_SERVICE_LINE_ITEM [i].GetER7 (options);
                    if (!string.IsNullOrEmpty (textLine)) {
                        lines.Add (textLine);
                    }
                }
            }
            if (this.PROCEDURE != null && this.PROCEDURE.Length > 0) {
                for (int i = 0; i < this.PROCEDURE.Length; i++) {
                    textLine = this.PROCEDURE [i].GetER7 (options);
                    if (!string.IsNullOrEmpty (textLine)) {
                        lines.Add (textLine);
                    }
                }
            }
            if (this.INVOICE_PROCESSING != null && this.INVOICE_PROCESSING.Length > 0) {
                for (int i = 0; i < this.INVOICE_PROCESSING.Length; i++) {
                    textLine = this.INVOICE_PROCESSING [i].GetER7 (options);
                    if (!string.IsNullOrEmpty (textLine)) {
                        lines.Add (textLine);
                    }
                }
            }
            // Nested group text already contains carriage returns, so the result is one flat run
            // of segments separated by carriage returns.
            return string.Join ("\r", lines.ToArray ());
        }
    }
}
