/*
 * Models one HL7 master-file group and converts it between ER7 text and objects. The group holds
 * an optional nested MF_TEST_BATT_DETAIL group, an MFE segment and an OM1 segment. CanConsume
 * looks at the next text line and decides whether this group can start there.
 * ConsumeTextSegmentsForGroup then takes the detail group, MFE and OM1 off a shared stack in that
 * order, and GetER7 writes them back out in the same order. The static map is handed to
 * SetupStaticPropertyMap together with this type, and the base class reaches it through
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class MF_TEST_BATTERIES : AbstractGroup
    {
        #region Static fields to store the required status of properties

        /// <summary>
        /// Static, so every instance shares one map per type, and it is handed to the setup call in
        /// the static constructor before any instance is created.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
        #endregion

        #region Static Constructor

        /// <summary>
        /// MethodBase.GetCurrentMethod().DeclaringType resolves to MF_TEST_BATTERIES here, so the
        /// setup call receives this class's type and not a base type.
        /// </summary>
        static MF_TEST_BATTERIES()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP,
                                                              MethodBase.GetCurrentMethod().DeclaringType);
        }
        #endregion

        #region ER7 Parsing Functions

        /// <summary>
        /// Builds ER7 text by serializing each child that is present and joining the non-empty
        /// results with a carriage return, the ER7 segment separator. Null children and children
        /// that serialize to empty text are skipped, so no blank segments appear, and with all
        /// three null the result is an empty string. For example, a null detail group, MFE giving
        /// "MFE|A" and OM1 giving "OM1|B" produce "MFE|A\rOM1|B".
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            List<String> segmentData = new List<String>();
            String tmp;
            // The detail group is written first, which matches the order
            // ConsumeTextSegmentsForGroup reads it in.
            if (MF_TEST_BATT_DETAIL != null)
            {
                tmp = MF_TEST_BATT_DETAIL.GetER7(options);
                if (!String.IsNullOrEmpty(tmp))
                    segmentData.Add(tmp);
            }
            if (MFE != null)
            {
                tmp = MFE.GetER7(options);
                if (!String.IsNullOrEmpty(tmp))
                    segmentData.Add(tmp);
            }
            if (OM1 != null)
            {
                tmp = OM1.GetER7(options);
                if (!String.IsNullOrEmpty(tmp))
                    segmentData.Add(tmp);
            }
            return String.Join("\r", segmentData.ToArray());
        }

        /// <summary>
        /// Reads the members off the shared stack in a fixed order: the detail group, then MFE,
        /// then OM1. Each call works on whatever the previous call left on the stack, so reordering
        /// these lines changes which text lines are matched to which member.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            MF_TEST_BATT_DETAIL = ProcessGroup<MF_TEST_BATT_DETAIL>(availableData, options, "MF_TEST_BATT_DETAIL");
            MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
            OM1 = PopSegmentParseAndCheckRequired<OM1>(availableData, options, "OM1");
        }

        /// <summary>
        /// Tests the members in order and stops at the first one that IsRequired reports as
        /// required for options.Version, or that matches. That member's match result becomes the
        /// answer, and an optional member that does not match is passed over. For example, if the
        /// detail group does not match and is optional but MFE is required, a line starting with
        /// "OM1" returns false at the MFE step and OM1 is never tested.
        /// </summary>
        internal override Boolean CanConsume(string availableData, HL7ParserOptions options)
        {

            // A temporary detail instance is built only to call its CanConsume, because the nested
            // group decides from its own members whether it can start.
            MF_TEST_BATT_DETAIL tempMF_TEST_BATT_DETAIL = new MF_TEST_BATT_DETAIL();

            Boolean consumeMF_TEST_BATT_DETAIL = tempMF_TEST_BATT_DETAIL.CanConsume(availableData, options);
            if (IsRequired("MF_TEST_BATT_DETAIL", options.Version) || consumeMF_TEST_BATT_DETAIL)
                return consumeMF_TEST_BATT_DETAIL;
            // The comparison is ordinal and ignores case, so a line starting with "mfe" also
            // matches.
            Boolean consumeMFE = availableData.StartsWith("MFE",StringComparison.OrdinalIgnoreCase);
            if (IsRequired("MFE", options.Version) || consumeMFE)
                return consumeMFE;
            Boolean consumeOM1 = availableData.StartsWith("OM1",StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OM1", options.Version) || consumeOM1)
                return consumeOM1;
            // Reached only when every member is optional for the version and none matched.
            return false;

        }
        #endregion

        #region Required Functions For ParsableHL7Entity

        /// <summary>
        /// Gives the base class this type's own static map, not one shared with other group types.
        /// </summary>
        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        public override String HL7ENTITY_TYPE_NAME
        {
            get { return "MF_TEST_BATTERIES"; }
        }
        #endregion

        #region Field Definition - MF_TEST_BATT_DETAIL

        private MF_TEST_BATT_DETAIL _mF_TEST_BATT_DETAIL = null;

        /// <summary>
        /// Optional and non-repeating in every listed version. Its position varies by version: 4 in
        /// v23, 6 in v231 and v24, 7 in v25 and v251, and 8 in v26 and v27.
        /// </summary>
        [HL7FieldAttribute(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "MF_TEST_BATT_DETAIL")]
        [HL7FieldAttribute(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "MF_TEST_BATT_DETAIL")]
        [PropertyClassification("4 MF_TEST_BATT_DETAIL", 4)]
        [HL7FieldAttribute(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "MF_TEST_BATT_DETAIL")]
        [HL7FieldAttribute(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "MF_TEST_BATT_DETAIL")]
        [HL7FieldAttribute(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "MF_TEST_BATT_DETAIL")]
        [HL7FieldAttribute(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "MF_TEST_BATT_DETAIL")]
        [HL7FieldAttribute(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "MF_TEST_BATT_DETAIL")]
        [DataMember]
        public MF_TEST_BATT_DETAIL MF_TEST_BATT_DETAIL
        {
            get { return _mF_TEST_BATT_DETAIL; }
            set { _mF_TEST_BATT_DETAIL = value; }
        }
        #endregion

        #region Field Definition - MFE

        private MFE _mFE = null;

        /// <summary>
        /// Required and non-repeating in each listed version, and unlike the detail group it
        /// carries no v23 attribute.
        /// </summary>
        [DataMember]
        [HL7FieldAttribute(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7FieldAttribute(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7FieldAttribute(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7FieldAttribute(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7FieldAttribute(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [PropertyClassification("4 MFE", 4)]
        [HL7FieldAttribute(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        public MFE MFE
        {
            get { return _mFE; }
            set { _mFE = value; }
        }
        #endregion

        #region Field Definition - OM1

        private OM1 _oM1 = null;

        /// <summary>
        /// Required and non-repeating, and like MFE it lists no v23 attribute. In each listed
        /// version its position is one after MFE's.
        /// </summary>
        [HL7FieldAttribute(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7FieldAttribute(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7FieldAttribute(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7FieldAttribute(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7FieldAttribute(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "OM1")]
        [PropertyClassification("5 OM1", 5)]
        [DataMember]
        [HL7FieldAttribute(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "OM1")]
        public OM1 OM1
        {
            get { return _oM1; }
            set { _oM1 = value; }
        }
        #endregion
    }
}
