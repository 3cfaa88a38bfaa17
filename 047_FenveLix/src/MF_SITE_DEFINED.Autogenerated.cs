/*
 * Holds one site-defined group of two segments, MFE then Hxx, and converts it between text lines
 * and objects. ConsumeTextSegmentsForGroup fills both properties from a shared stack of lines.
 * CanConsume decides whether a given line can open this group. GetER7 writes the two segments back
 * out, joined by carriage returns. The class-wide required map is handed to SetupStaticPropertyMap
 * once by the static constructor, and base-class code reads it through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
namespace FenveLix {
    [DataContract]
    public partial class MF_SITE_DEFINED_MFN_Znn : AbstractGroup {
        /// <summary>
        /// Runs once per type, before the first instance is created or a static member is used. The
        /// map it passes is the same object MAP_OF_SEGMENT_TO_REQUIRED returns, so base-class code
        /// reading that property sees whatever this call stores there.
        /// </summary>
        static MF_SITE_DEFINED_MFN_Znn() {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_SITE_DEFINED_MFN_Znn));
        }

        /// <summary>
        /// MFE is numbered 5 in v25 and v251 and 6 from v26 through v281. Hxx shifts the same way,
        /// from 6 to 7, and both stay single and required in every listed version.
        /// </summary>
        [DataMember]
        
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [PropertyClassification("5 MFE", 5)]
        public MFE MFE { get; set; }

        [DataMember]
        
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "Hxx")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "Hxx")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "Hxx")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "Hxx")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "Hxx")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "Hxx")]
        [PropertyClassification("6 Hxx", 6)]
        public Hxx Hxx { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            
            // MFE is taken before Hxx, the same order CanConsume tests them and GetER7 writes them
            // back.
            this.MFE = this.PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");

        Hxx = this.PopSegmentParseAndCheckRequired<Hxx>(availableData, options, "Hxx");

        

        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            bool thisSegmentTypeCanBeConsumed = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
            // The first member that is either required for the version or matched by the line
            // settles the answer. If MFE is required, a line "Hxx|..." returns false here and
            // never reaches the Hxx test. The match ignores case, so "mfe|..." counts as MFE.
            if (this.IsRequired("MFE", options.Version) || thisSegmentTypeCanBeConsumed) {
                return thisSegmentTypeCanBeConsumed;
            }
            else {
                // Only reached when MFE is neither required nor matched by the line.
                thisSegmentTypeCanBeConsumed = availableData.StartsWith("Hxx", StringComparison.OrdinalIgnoreCase);
                if (this.IsRequired("Hxx", options.Version) || thisSegmentTypeCanBeConsumed) {
                    return thisSegmentTypeCanBeConsumed;
                }
                else {
                    return false;
                }
            }
        }

        
        /// <summary>
        /// This initializer is declared after the static constructor but runs before its body,
        /// since C# runs static field initializers first, so the map passed to
        /// SetupStaticPropertyMap is already allocated.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "MF_SITE_DEFINED";
            }
        }

        /// <summary>
        /// Creates er7 representation from the current data content.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> encodedSegmentsList = new List<string>();
            if (this.MFE != null) {
                string encodedMFE = this.MFE.GetER7(options);
                if (!string.IsNullOrEmpty(encodedMFE)) {
                    encodedSegmentsList.Add(encodedMFE);
                }
            }

            if (this.Hxx != null) {
                string encodedHxx = this.Hxx.GetER7(options);
                if (!string.IsNullOrEmpty(encodedHxx)) {
                    encodedSegmentsList.Add(encodedHxx);
                }
            }

            // Null members and empty encodings are left out. With only MFE set to "MFE|A", the
            // result is "MFE|A" with no trailing separator. With nothing set, string.Join over the
            // empty list gives an empty string.
            return string.Join("\r", encodedSegmentsList.ToArray());
        }

    }

}
