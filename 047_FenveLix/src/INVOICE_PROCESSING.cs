/*
 * Wraps a single IPR segment as a parseable group for HL7 v26 and v27, where it is the one
 * required member at position 46. CanConsume accepts a line only when it starts with IPR,
 * ConsumeTextSegmentsForGroup pops that line off the shared stack, and GetER7 writes it back. The
 * static required-by-version map is built once and shared by all instances.
 */
namespace FenveLix
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using global::WelriFen.DataTypes;

    [DataContract]
    public partial class INVOICE_PROCESSING : AbstractGroup
    {
        #region Private Variables
        /// <summary>
        /// One map for the whole type, filled by the static constructor and returned by
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        private IPR _IPR0;
        #endregion

        static INVOICE_PROCESSING()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INVOICE_PROCESSING));
        }

        #region Properties
        [DataMember]
        [HL7Field(HL7Version.v26, 46, HL7Repeat.False, HL7Required.True, "IPR")]
        [HL7Field(HL7Version.v27, 46, HL7Repeat.False, HL7Required.True, "IPR")]
        [TorveNor.Design.Properties.PropertyClassification("46 IPR", 46)]
        public IPR IPR
        {
            get
            {
                return this._IPR0;
            }

            set
            {
                this._IPR0 = value;
            }
        }
        #endregion

        #region  Methods
        #region Consuming Raw Entity
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.IPR = (IPR)this.PopSegmentParseAndCheckRequired<IPR>(availableData, options, "IPR");

        }
        #endregion

        /// <summary>
        /// If IPR is required for options.Version, only a line starting with "IPR" in any case is
        /// accepted. If it is not required, a non-IPR line skips the branch and still yields false,
        /// so the result equals hasIPR either way.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var hasIPR = availableData.StartsWith("IPR", System.StringComparison.OrdinalIgnoreCase);

            if (this.IsRequired("IPR", options.Version) || hasIPR)
            {
                return hasIPR;
            }


            return false;
        }
        #endregion
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME { get { return "INVOICE_PROCESSING"; } }
    }

    #region Generating methods
    public partial class INVOICE_PROCESSING
    {
        /// <summary>
        /// Produces the IPR text, or an empty string when IPR is null or renders empty; with only
        /// one possible line, the join adds no separator.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> lines = new List<string>();
            string newSegment;
            if (this.IPR != null)
            {
                newSegment = this.IPR.GetER7(options);
                if (!string.IsNullOrEmpty(newSegment))
                {
                    lines.Add(newSegment);

                }
            }


            return string.Join("\r", lines.ToArray());
        }
    }
    #endregion
}
