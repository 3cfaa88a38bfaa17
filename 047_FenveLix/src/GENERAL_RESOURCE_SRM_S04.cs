using System;
using System.Collections.Generic;
using stSystem = System;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Version 2.2 - Added with version 2.3
    /// Usage notes - When an application requires the sections above it should be used in its entirety. 
    /// If this grouping of segments is not adequate for an application's needs, the message should include 
    /// only the AIG segment for each resource. In that case the message would in effect be the same as a 
    /// message version 2.2 or earlier. This is intended to make the message backward compatible with version 2.2 and earlier.
    ///
    /// Segment Specific Notes - The AIG segment must be present for each resource. The message can have one or multiple AIG segments, 
    /// but the repeating AIG's must be send in the same message.
    /// </summary>
    [DataContract]
    public class GENERAL_RESOURCE_SRM_S04 : AbstractGroup
    {
        #region Field Properies
        /// <summary>
        /// AIG-Appointment Information - General Resource (0 - 1) SRM
        /// </summary>
        [DataMember]
        [PropertyClassification("49 AIG", 49)]
        [HL7Field(HL7Version.v23, 49, HL7Repeat.False, HL7Required.True, "AIG")]
        public AIG AIG { get; set; }
        /// <summary>
        /// APR-Appointment Preferences (0 - 1) SRM
        /// </summary>
        [DataMember]
        [PropertyClassification("4 APR", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "APR")]
        public APR APR { get; set; }
        /// <summary>
        /// NTE-Notes and Comments (0 - *) SRM
        /// </summary>
        [DataMember]
        [PropertyClassification("8 NTE", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        #endregion

        #region Parse from Text
        /// <summary>
        /// Consumes TEXT and converts to local objects.
        /// </summary>
        /// <param name="availableData"></param>
        /// <param name="options"></param>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {

            // All three calls take from the same stack, so they must run in the group's segment
            // order: AIG, then APR, then the repeating NTE.
            this.AIG = PopSegmentParseAndCheckRequired<AIG>(availableData, options, "AIG");
            this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// Segments are tried in group order. The first one that is required for the version, or
        /// that the line begins with, decides the answer. Later ones are reached only when earlier
        /// ones are optional and absent.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // If AIG is required, a line starting "NTE" gives false without trying APR or NTE.
            // Matching ignores case, so "aig|" counts. availableData must not be null.
            if (((IsRequired("AIG", options.Version) || availableData.StartsWith("AIG", StringComparison.OrdinalIgnoreCase)))) return availableData.StartsWith("AIG", StringComparison.OrdinalIgnoreCase);
            if (((IsRequired("APR", options.Version) || availableData.StartsWith("APR", StringComparison.OrdinalIgnoreCase)))) return availableData.StartsWith("APR", StringComparison.OrdinalIgnoreCase);
            if (((IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)))) return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);

            // Reached only when every segment is optional for the version and the line starts with
            // none of them.
            return false;
        }
        #endregion

        #region PropertyMap

        /// <summary>
        /// One map is shared by every instance of this class. The field initializer runs before the
        /// static constructor body, so the map exists when it is filled.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        static GENERAL_RESOURCE_SRM_S04()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GENERAL_RESOURCE_SRM_S04));
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        #endregion

        #region Output Text
        /// <summary>
        /// Returns the entity type name.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "GENERAL_RESOURCE";

        /// <summary>
        /// Returns the entire entity and Child entities as a text string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Segments are written as AIG, APR, then each NTE, skipping null members and empty
            // text. Joining with "\r" leaves no trailing separator: AIG and two NTE give
            // "AIG…\rNTE…\rNTE…", and nothing set gives an empty string.
            List<string> result = new List<string>();
            if (this.AIG != null)
            {

                string ainterim = this.AIG.GetER7(options);
                if (!string.IsNullOrEmpty(ainterim))
                {
                    result.Add(ainterim);
                }
            }
            if (this.APR != null)
            {

                string ainterim = this.APR.GetER7(options);
                if (!string.IsNullOrEmpty(ainterim))
                {
                    result.Add(ainterim);
                }
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {

                    string ainterim = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(ainterim))
                    {
                        result.Add(ainterim);
                    }
                }
            }


            return String.Join("\r", result.ToArray());
        }
        #endregion

    }

}
