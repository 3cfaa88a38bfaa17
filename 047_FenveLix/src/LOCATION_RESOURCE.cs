/*
 * Groups a location resource entry of an HL7 message as a required AIL segment followed by
 * optional APR and DSC segments, across six HL7 versions from v23 to v26. CanConsume inspects a
 * raw line to decide whether the group starts there. ConsumeTextSegmentsForGroup pops the three
 * segments off a shared stack of lines in member order, and GetER7 writes them back in that same
 * order joined by carriage returns. All instances share one static required-by-version map set up
 * in the static constructor.
 */
namespace FenveLix
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using global::WelriFen.DataTypes;

    [DataContract]
    public partial class LOCATION_RESOURCE : AbstractGroup
    {
        #region Private Variables
        /// <summary>
        /// Shared by every instance; filled once by the static constructor and exposed through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        private AIL _LOCATION_RESOURCE;
        private APR _APPOINTMENT_RESOURCE;
        private DSC _CONTINUATION_DELIMITERS;
        #endregion

        /// <summary>
        /// Runs once for the type, before the first instance is used, so the map is never rebuilt
        /// per message.
        /// </summary>
        static LOCATION_RESOURCE()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(LOCATION_RESOURCE));
        }

        #region Properties
        /// <summary>
        /// AIL's position depends on the version: 42 in v23, v231 and v24, 26 in v25 and v26, and
        /// 23 in v251. The PropertyClassification order of 42 matches the older numbering. It is
        /// flagged required in all six versions.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v23, 42, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v231, 42, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v24, 42, HL7Repeat.False, HL7Required.True, "AIL")]
        [TorveNor.Design.Properties.PropertyClassification("42 AIL", 42)]
        public AIL AIL
        {
            get
            {
                return this._LOCATION_RESOURCE;
            }

            set
            {
                this._LOCATION_RESOURCE = value;
            }
        }

        [DataMember]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v23, 44, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v231, 44, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.False, "APR")]
        [TorveNor.Design.Properties.PropertyClassification("44 APR", 44)]
        public APR APR
        {
            get
            {
                return this._APPOINTMENT_RESOURCE;
            }

            set
            {
                this._APPOINTMENT_RESOURCE = value;
            }
        }

        /// <summary>
        /// DSC has the highest position of the three members in every listed version, so it is read
        /// and written after AIL and APR.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v25, 32, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v23, 51, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v231, 51, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v24, 51, HL7Repeat.False, HL7Required.False, "DSC")]
        [TorveNor.Design.Properties.PropertyClassification("51 DSC", 51)]
        public DSC DSC
        {
            get
            {
                return this._CONTINUATION_DELIMITERS;
            }

            set
            {
                this._CONTINUATION_DELIMITERS = value;
            }
        }
        #endregion

        #region  Methods
        #region Consuming Raw Entity
        /// <summary>
        /// Pops AIL, APR and DSC in this order, which must match the order in CanConsume and
        /// GetER7. Only AIL is flagged required, so a missing APR or DSC is expected input.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.AIL = (AIL)this.PopSegmentParseAndCheckRequired<AIL>(availableData, options, "AIL");
            this.APR = (APR)this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
            this.DSC = (DSC)this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");

        }
        #endregion

        /// <summary>
        /// With AIL required, only a line starting with "AIL" in any case is accepted, so "DSC|..."
        /// returns false at the first step. If AIL were not required, "APR|..." would return true
        /// at the second step and "DSC|..." at the third, and any other line would fall through to
        /// false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var hasAIL = availableData.StartsWith("AIL", System.StringComparison.OrdinalIgnoreCase);

            if (this.IsRequired("AIL", options.Version) || hasAIL)
            {
                return hasAIL;
            }
            else
            {
                var hasAPR = availableData.StartsWith("APR", System.StringComparison.OrdinalIgnoreCase);
                if (this.IsRequired("APR", options.Version) || hasAPR)
                {
                    return hasAPR;
                }
                else
                {
                    var hasDSC = availableData.StartsWith("DSC", System.StringComparison.OrdinalIgnoreCase);
                    if (this.IsRequired("DSC", options.Version) || hasDSC)
                    {
                        return hasDSC;
                    }

                }
            }


            // Reached only when none of the three members is required and the line starts with
            // none of their names.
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

        public override string HL7ENTITY_TYPE_NAME { get { return "LOCATION_RESOURCE"; } }
    }

    #region Generating methods
    public partial class LOCATION_RESOURCE
    {
        /// <summary>
        /// Skips null members and empty output, so a group holding only a DSC writes just that
        /// segment.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> lines = new List<string>();
            string newSegment;
            if (this.AIL != null)
            {
                newSegment = this.AIL.GetER7(options);
                if (!string.IsNullOrEmpty(newSegment))
                {
                    lines.Add(newSegment);

                }
            }



            if (this.APR != null)
            {
                newSegment = this.APR.GetER7(options);
                if (!string.IsNullOrEmpty(newSegment))
                {
                    lines.Add(newSegment);

                }
            }



            if (this.DSC != null)
            {
                newSegment = this.DSC.GetER7(options);
                if (!string.IsNullOrEmpty(newSegment))
                {
                    lines.Add(newSegment);

                }
            }


            // One carriage return between segments and none at the end; with no members set the
            // result is an empty string.
            return string.Join("\r", lines.ToArray());
        }
    }
    #endregion
}
