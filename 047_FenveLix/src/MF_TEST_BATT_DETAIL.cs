/*
 * Models a nested group of one OM5 segment followed by an array of OM4 segments, used as the
 * detail member of MF_TEST_BATTERIES. CanConsume checks whether a text line can open the group.
 * ConsumeTextSegmentsForGroup takes OM5 and then the OM4 array from the shared stack, and GetER7
 * writes OM5 followed by each OM4 in array order.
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
    public class MF_TEST_BATT_DETAIL : AbstractGroup
    {
        #region Static fields to store the required status of properties

        /// <summary>
        /// Static, so one map serves all instances of this type, and it is handed to the setup call
        /// in the static constructor.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
        #endregion

        #region Static Constructor

        static MF_TEST_BATT_DETAIL()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP,
                                                              MethodBase.GetCurrentMethod().DeclaringType);
        }
        #endregion

        #region ER7 Parsing Functions

        /// <summary>
        /// Joins OM5's text and each OM4's text with carriage returns, leaving out empty pieces. A
        /// null or zero-length OM4 array adds nothing. For example, OM5 giving "OM5|X" and two OM4
        /// entries giving "OM4|1" and "OM4|2" produce "OM5|X\rOM4|1\rOM4|2".
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            List<String> segmentData = new List<String>();
            String tmp;
            if (OM5 != null)
            {
                tmp = OM5.GetER7(options);
                if (!String.IsNullOrEmpty(tmp))
                    segmentData.Add(tmp);
            }
            if (OM4 != null && OM4.Length > 0)
            {
                // Entries are serialized by index, so the output order follows the array order.
                for (int i = 0; i < OM4.Length; i++)
                {
                    tmp = OM4[i].GetER7(options);
                    if (!String.IsNullOrEmpty(tmp))
                        segmentData.Add(tmp);
                }
            }
            return String.Join("\r", segmentData.ToArray());
        }

        /// <summary>
        /// OM5 is read first, and the array call then reads OM4 from whatever remains on the stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            OM5 = PopSegmentParseAndCheckRequired<OM5>(availableData, options, "OM5");
            OM4 = PopSegmentParseAndCheckRequiredArray<OM4>(availableData, options, "OM4");
        }

        /// <summary>
        /// Checks OM5 first. If OM5 is required for the version, the answer is simply whether the
        /// line starts with "OM5", so a line starting with "OM4" gives false. The OM4 check runs
        /// only when OM5 is optional and the line does not start with it.
        /// </summary>
        internal override Boolean CanConsume(string availableData, HL7ParserOptions options)
        {

            Boolean consumeOM5 = availableData.StartsWith("OM5",StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OM5", options.Version) || consumeOM5)
                return consumeOM5;
            Boolean consumeOM4 = availableData.StartsWith("OM4",StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OM4", options.Version) || consumeOM4)
                return consumeOM4;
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
            get { return "MF_TEST_BATT_DETAIL"; }
        }
        #endregion

        #region Field Definition - OM5

        private OM5 _oM5 = null;

        /// <summary>
        /// Required and single in every listed version. Its position runs from 5 in v23 to 9 in v26
        /// and v27.
        /// </summary>
        [HL7FieldAttribute(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "OM5")]
        [HL7FieldAttribute(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "OM5")]
        [HL7FieldAttribute(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "OM5")]
        [HL7FieldAttribute(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "OM5")]
        [PropertyClassification("5 OM5", 5)]
        [HL7FieldAttribute(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "OM5")]
        [HL7FieldAttribute(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "OM5")]
        [DataMember]
        [HL7FieldAttribute(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "OM5")]
        public OM5 OM5
        {
            get { return _oM5; }
            set { _oM5 = value; }
        }
        #endregion

        #region Field Definition - OM4

        /// <summary>
        /// Null until set or parsed, and GetER7 treats a null array and an empty one alike.
        /// </summary>
        private OM4[] _oM4 = null;

        /// <summary>
        /// The only repeating member of this group, which is why it is held as an array. It is
        /// marked optional in every listed version.
        /// </summary>
        [PropertyClassification("8 OM4", 8)]
        [HL7FieldAttribute(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7FieldAttribute(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7FieldAttribute(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7FieldAttribute(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7FieldAttribute(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "OM4")]
        [DataMember]
        [HL7FieldAttribute(HL7Version.v24, 10, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7FieldAttribute(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "OM4")]
        public OM4[] OM4
        {
            get { return _oM4; }
            set { _oM4 = value; }
        }
        #endregion
    }
}
