using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;

namespace FenveLix {
    /// <summary>
    /// Represents the HL7 Message structure PROCEDURE.
    /// </summary>
    [DataContract]
    public class PROCEDURE : AbstractGroup {

        /// <summary>
        /// Maps the valid version for each segment
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Standard constructor for PROCEDURE.
        /// </summary>
        public PROCEDURE () {
        }
        
        /// <summary>
        /// Holds the single PR1 segment of this group; null when it was absent from the parsed text
        /// or never set.
        /// </summary>
        private PR1 pr1;
        private ROL [] rol;
        [DataMember]
        [HL7Field (HL7Version.v27, 20, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field (HL7Version.v25, 18, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field (HL7Version.v26, 21, HL7Repeat.False, HL7Required.True, "PR1")]
		[PropertyClassification ("18 PR1", 18)]
		[HL7Field (HL7Version.v251, 17, HL7Repeat.False, HL7Required.True, "PR1")]
		/// <summary>
		/// This property represents the segment PR1
		/// </summary>
        public PR1 PR1 {
            get { return this.pr1; }
            set { this.pr1 = value; }
        }

        /// <summary>
        /// HL7Field attributes give this member a position and a required flag per version, which
        /// SetupStaticPropertyMap reads into the required map; ROL is repeatable and optional in
        /// every version listed here.
        /// </summary>
        [DataMember]
        [HL7Field (HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field (HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field (HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "ROL")]
		[PropertyClassification ("19 ROL", 19)]
		[HL7Field (HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "ROL")]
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
			// Order matters: segments are popped from the stack in the order they appear in the
			// message, so PR1 must be taken before any ROL lines that follow it.
			this.PR1 = this.PopSegmentParseAndCheckRequired<PR1> (availableData, options, "PR1");
			this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL> (availableData, options, "ROL");
		}
		/// <summary>
        /// Returns true given the next item(s) in the text buffer is/are able to be consumed by this segment.
        /// </summary>
        /// <param name="availableData">The text being parsed for the HL7 Message.</param>
        /// <param name="options">Specify options to the parsing engine that determines parsing behavior.</param>
		internal override bool CanConsume (string availableData, HL7ParserOptions options)
		{
			// The check walks members in message order; the first member that is required for this
			// version, or that matches, decides the answer, so a required PR1 that does not match
			// stops the check as false.
			bool res1 = availableData.StartsWith ("PR1", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired ("PR1", options.Version) || res1) {
				return res1;
			}
			// Reached only when PR1 is optional for this version and did not match, so a group may
			// start at a ROL line.
			bool res2 = availableData.StartsWith ("ROL", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired ("ROL", options.Version) || res2) {
				return res2;
			}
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
                return "PROCEDURE";
            }
        }

        /// <summary>
        /// Built once per type, so every PROCEDURE instance shares one map filled from this class's
        /// own HL7Field attributes.
        /// </summary>
        static PROCEDURE () {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool> ();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap (PROCEDURE.SEGMENT_VERSION_REQUIRED_MAP, typeof (PROCEDURE));
        }

        /// <summary>
        /// Gets the message in HL7 ER7 encoded format.
        /// </summary>
        /// <returns>The HL7 ER7 encoded message.</returns>
        /// <param name="options">The options specifying assigned characters if options is not null otherwise defaults.</param>
        public override string GetER7 (HL7ParserOptions options)
        {
            // Null members and segments that render empty are skipped, so an empty group yields an
            // empty string rather than stray separators.
            List<string> lines = new List<string> ();
            string textLine;
            if (this.PR1 != null) {
                textLine = this.PR1.GetER7 (options);
                if (!string.IsNullOrEmpty (textLine)) {
                    lines.Add (textLine);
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
            // Segments are joined with a carriage return, the ER7 segment separator, with none
            // added after the last line.
            return string.Join ("\r", lines.ToArray ());
        }
    }
}
