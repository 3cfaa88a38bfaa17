using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;

namespace FenveLix {
    /// <summary>
    /// Represents the HL7 Message structure PRODUCT_SERVICE_LINE_ITEM.
    /// </summary>
    [DataContract]
    public class PRODUCT_SERVICE_LINE_ITEM : AbstractGroup {

        /// <summary>
        /// Maps the valid version for each segment
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Standard constructor for PRODUCT_SERVICE_LINE_ITEM.
        /// </summary>
        public PRODUCT_SERVICE_LINE_ITEM () {
        }
        
        /// <summary>
        /// PSL is the only required member of this group, in both v26 and v27.
        /// </summary>
        private PSL psl;
        [PropertyClassification ("33 PSL", 33)]
		[HL7Field (HL7Version.v26, 33, HL7Repeat.False, HL7Required.True, "PSL")]
		[HL7Field (HL7Version.v27, 33, HL7Repeat.False, HL7Required.True, "PSL")]
		[DataMember]
		/// <summary>
		/// This property represents the segment PSL
		/// </summary>
        public PSL PSL {
            get { return this.psl; }
            set { this.psl = value; }
        }
        private NTE [] nte;
        [DataMember]
        [PropertyClassification ("34 NTE", 34)]
		[HL7Field (HL7Version.v27, 34, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field (HL7Version.v26, 34, HL7Repeat.True, HL7Required.False, "NTE")]
		/// <summary>
		/// This property represents the segment NTE
		/// </summary>
        public NTE [] NTE {
            get { return this.nte; }
            set { this.nte = value; }
        }
        private ADJ [] adj;
        [DataMember]
        [HL7Field (HL7Version.v26, 35, HL7Repeat.True, HL7Required.False, "ADJ")]
		[HL7Field (HL7Version.v27, 35, HL7Repeat.True, HL7Required.False, "ADJ")]
		[PropertyClassification ("35 ADJ", 35)]
		/// <summary>
		/// This property represents the segment ADJ
		/// </summary>
        public ADJ [] ADJ {
            get { return this.adj; }
            set { this.adj = value; }
        }
        
        /// <summary>
        /// AUT is the one non-repeating optional member, so it is parsed with the single-segment
        /// call and left null when absent.
        /// </summary>
        private AUT aut;
        [PropertyClassification ("36 AUT", 36)]
		[DataMember]
		[HL7Field (HL7Version.v26, 36, HL7Repeat.False, HL7Required.False, "AUT")]
		[HL7Field (HL7Version.v27, 36, HL7Repeat.False, HL7Required.False, "AUT")]
		/// <summary>
		/// This property represents the segment AUT
		/// </summary>
        public AUT AUT {
            get { return this.aut; }
            set { this.aut = value; }
        }
        private LOC [] loc;
        [DataMember]
        [HL7Field (HL7Version.v26, 37, HL7Repeat.True, HL7Required.False, "LOC")]
		[HL7Field (HL7Version.v27, 37, HL7Repeat.True, HL7Required.False, "LOC")]
		[PropertyClassification ("37 LOC", 37)]
		/// <summary>
		/// This property represents the segment LOC
		/// </summary>
        public LOC [] LOC {
            get { return this.loc; }
            set { this.loc = value; }
        }
        private ROL [] rol;
        [DataMember]
        [HL7Field (HL7Version.v26, 38, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field (HL7Version.v27, 38, HL7Repeat.True, HL7Required.False, "ROL")]
		[PropertyClassification ("38 ROL", 38)]
		/// <summary>
		/// This property represents the segment ROL
		/// </summary>
        public ROL [] ROL {
            get { return this.rol; }
            set { this.rol = value; }
        }
		/// <summary>
		/// Consumes the text lines for a group forming objects that will be stored in following properties.
		/// </summary>
		/// <param name="availableData">A LIFO list of string representing text lines of an HL7 message.</param>
		/// <param name="options">The options object specifying the parsing to have particualr behavior when a predicate is met.</param>
		internal override void ConsumeTextSegmentsForGroup (Stack<String> availableData, HL7ParserOptions options)
		{
			// The pop order follows the message: PSL, NTE, ADJ, AUT, LOC, ROL; changing it would
			// leave later lines unmatched on the stack.
			this.PSL = this.PopSegmentParseAndCheckRequired<PSL> (availableData, options, "PSL");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE> (availableData, options, "NTE");
			this.ADJ = this.PopSegmentParseAndCheckRequiredArray<ADJ> (availableData, options, "ADJ");
			this.AUT = this.PopSegmentParseAndCheckRequired<AUT> (availableData, options, "AUT");
			this.LOC = this.PopSegmentParseAndCheckRequiredArray<LOC> (availableData, options, "LOC");
			this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL> (availableData, options, "ROL");
		}
		/// <summary>
        /// Returns true given the next item(s) in the text buffer is/are able to be consumed by this segment.
        /// </summary>
        /// <param name="availableData">The text being parsed for the HL7 Message.</param>
        /// <param name="options">Specify options to the parsing engine that determines parsing behavior.</param>
		internal override bool CanConsume (string availableData, HL7ParserOptions options)
		{
			// Since PSL is required in the versions listed, a line not starting with PSL normally
			// ends the check as false and the optional members are never tested.
			bool res1 = availableData.StartsWith ("PSL", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired ("PSL", options.Version) || res1) {
				return res1;
			}
			bool res2 = availableData.StartsWith ("NTE", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired ("NTE", options.Version) || res2) {
				return res2;
			}
			bool res3 = availableData.StartsWith ("ADJ", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired ("ADJ", options.Version) || res3) {
				return res3;
			}
			bool res4 = availableData.StartsWith ("AUT", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired ("AUT", options.Version) || res4) {
				return res4;
			}
			bool res5 = availableData.StartsWith ("LOC", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired ("LOC", options.Version) || res5) {
				return res5;
			}
			bool res6 = availableData.StartsWith ("ROL", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired ("ROL", options.Version) || res6) {
				return res6;
			}
			// False when no member matched and none was required for this version.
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
                return "PRODUCT_SERVICE_LINE_ITEM";
            }
        }

        /// <summary>
        /// Built once per type from this class's attributes; all instances share the map.
        /// </summary>
        static PRODUCT_SERVICE_LINE_ITEM () {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool> ();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap (PRODUCT_SERVICE_LINE_ITEM.SEGMENT_VERSION_REQUIRED_MAP, typeof (PRODUCT_SERVICE_LINE_ITEM));
        }

        /// <summary>
        /// Gets the message in HL7 ER7 encoded format.
        /// </summary>
        /// <returns>The HL7 ER7 encoded message.</returns>
        /// <param name="options">The options specifying assigned characters if options is not null otherwise defaults.</param>
        public override string GetER7 (HL7ParserOptions options)
        {
            // Members are written in the same order they are parsed; null members and empty
            // renderings are skipped.
            List<string> lines = new List<string> ();
            string textLine;
            if (this.PSL != null) {
                textLine = this.PSL.GetER7 (options);
                if (!string.IsNullOrEmpty (textLine)) {
                    lines.Add (textLine);
                }
            }
            if (this.NTE != null && this.NTE.Length > 0) {
                for (int i = 0; i < this.NTE.Length; i++) {
                    textLine = this.NTE [i].GetER7 (options);
                    if (!string.IsNullOrEmpty (textLine)) {
                        lines.Add (textLine);
                    }
                }
            }
            if (this.ADJ != null && this.ADJ.Length > 0) {
                for (int i = 0; i < this.ADJ.Length; i++) {
                    textLine = this.ADJ [i].GetER7 (options);
                    if (!string.IsNullOrEmpty (textLine)) {
                        lines.Add (textLine);
                    }
                }
            }
            if (this.AUT != null) {
                textLine = this.AUT.GetER7 (options);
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
            // Segments are joined with carriage returns and there is no trailing separator.
            return string.Join ("\r", lines.ToArray ());
        }
    }
}
