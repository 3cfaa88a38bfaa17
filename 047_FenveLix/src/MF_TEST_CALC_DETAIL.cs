/*
 * Models a nested group of one OM6 segment followed by one OM2 segment, used as the detail member
 * of MF_TEST_CALCULATED. CanConsume checks the first text line. ConsumeTextSegmentsForGroup reads
 * OM6 and then OM2 from the shared stack, and GetER7 writes them in the same order, separated by
 * carriage returns.
 */
using System;
using System.Reflection;
using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class MF_TEST_CALC_DETAIL : AbstractGroup
    {
        #region Static fields to store the required status of properties

        /// <summary>
        /// Static, so one map serves every instance of this type, and it is handed to the setup
        /// call in the static constructor.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
        #endregion

        #region Static Constructor

        static MF_TEST_CALC_DETAIL()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP,
                                                              MethodBase.GetCurrentMethod().DeclaringType);
        }
        #endregion

        #region ER7 Parsing Functions

        /// <summary>
        /// Joins OM6's text and OM2's text with a carriage return, dropping whichever is null or
        /// empty. For example, a null OM6 and OM2 giving "OM2|Q" produce just "OM2|Q", and both
        /// null produce an empty string.
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            List<String> segmentData = new List<String>();
            String tmp;
            if (OM6 != null)
            {
                tmp = OM6.GetER7(options);
                if (!String.IsNullOrEmpty(tmp))
                    segmentData.Add(tmp);
            }
            if (OM2 != null)
            {
                tmp = OM2.GetER7(options);
                if (!String.IsNullOrEmpty(tmp))
                    segmentData.Add(tmp);
            }
            return String.Join("\r", segmentData.ToArray());
        }

        /// <summary>
        /// OM6 must be read before OM2, because both calls take from the same stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            OM6 = PopSegmentParseAndCheckRequired<OM6>(availableData, options, "OM6");
            OM2 = PopSegmentParseAndCheckRequired<OM2>(availableData, options, "OM2");
        }

        /// <summary>
        /// If OM6 is required for the version, the answer depends on the "OM6" prefix alone, so a
        /// line starting with "OM2" is not accepted. OM2 is tested only when OM6 is optional and
        /// the line does not start with it.
        /// </summary>
        internal override Boolean CanConsume(string availableData, HL7ParserOptions options)
        {

            Boolean consumeOM6 = availableData.StartsWith("OM6",StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OM6", options.Version) || consumeOM6)
                return consumeOM6;
            Boolean consumeOM2 = availableData.StartsWith("OM2",StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OM2", options.Version) || consumeOM2)
                return consumeOM2;
            // Both members are optional for the version and neither prefix matched.
            return false;

        }
        #endregion

        #region Required Functions For ParsableHL7Entity

        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        public override String HL7ENTITY_TYPE_NAME
        {
            get { return "MF_TEST_CALC_DETAIL"; }
        }
        #endregion

        #region Field Definition - OM6

        private OM6 _oM6 = null;

        /// <summary>
        /// Required and single. Its position does not rise steadily with version: it is 8 in v23
        /// but 7 in v231 and v24.
        /// </summary>
        [HL7FieldAttribute(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "OM6")]
        [HL7FieldAttribute(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "OM6")]
        [HL7FieldAttribute(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "OM6")]
        [HL7FieldAttribute(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "OM6")]
        [PropertyClassification("8 OM6", 8)]
        [HL7FieldAttribute(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "OM6")]
        [HL7FieldAttribute(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "OM6")]
        [DataMember]
        [HL7FieldAttribute(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "OM6")]
        public OM6 OM6
        {
            get { return _oM6; }
            set { _oM6 = value; }
        }
        #endregion

        #region Field Definition - OM2

        private OM2 _oM2 = null;

        /// <summary>
        /// Required and single, and in every listed version its position is one after OM6's.
        /// </summary>
        [DataMember]
        [HL7FieldAttribute(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "OM2")]
        [HL7FieldAttribute(HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "OM2")]
        [HL7FieldAttribute(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "OM2")]
        [HL7FieldAttribute(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "OM2")]
        [PropertyClassification("9 OM2", 9)]
        [HL7FieldAttribute(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "OM2")]
        [HL7FieldAttribute(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "OM2")]
        [HL7FieldAttribute(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "OM2")]
        public OM2 OM2
        {
            get { return _oM2; }
            set { _oM2 = value; }
        }
        #endregion
    }
}
