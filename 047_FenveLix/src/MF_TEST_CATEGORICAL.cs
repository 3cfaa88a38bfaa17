/*
 * Models a group of an MFE segment, an optional nested MF_TEST_CAT_DETAIL group and an OM1
 * segment, and converts it between ER7 text and objects. The nested group sits between the two
 * segments in every path. CanConsume tests MFE, then the nested group, then OM1;
 * ConsumeTextSegmentsForGroup reads them from the shared stack in that order; and GetER7 writes
 * them in that order. The static map is prepared once for the type and given to the base class
 * through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class MF_TEST_CATEGORICAL : AbstractGroup
    {
        #region Static fields to store the required status of properties

        /// <summary>
        /// Static and shared by every instance of this type, and it is handed to the setup call in
        /// the static constructor.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
        #endregion

        #region Static Constructor

        static MF_TEST_CATEGORICAL()
        {
            // The declaring type resolves to MF_TEST_CATEGORICAL, so the setup call receives this
            // class's type.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP,
                                                              MethodBase.GetCurrentMethod().DeclaringType);
        }
        #endregion

        #region ER7 Parsing Functions

        /// <summary>
        /// Serializes MFE, the nested group and OM1 in that order and joins the non-empty results
        /// with carriage returns, skipping null members. For example, MFE giving "MFE|A", a null
        /// nested group and OM1 giving "OM1|B" produce "MFE|A\rOM1|B".
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            List<String> segmentData = new List<String>();
            String tmp;
            if (MFE != null)
            {
                tmp = MFE.GetER7(options);
                if (!String.IsNullOrEmpty(tmp))
                    segmentData.Add(tmp);
            }
            // The nested group's text is placed between MFE and OM1, which matches the read order.
            if (MF_TEST_CAT_DETAIL != null)
            {
                tmp = MF_TEST_CAT_DETAIL.GetER7(options);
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
        /// The nested group is read after MFE and before OM1, so any lines it takes are no longer
        /// on the stack when OM1 is read.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
            MF_TEST_CAT_DETAIL = ProcessGroup<MF_TEST_CAT_DETAIL>(availableData, options, "MF_TEST_CAT_DETAIL");
            OM1 = PopSegmentParseAndCheckRequired<OM1>(availableData, options, "OM1");
        }

        /// <summary>
        /// Returns the match result of the first member, in the order MFE, nested group, OM1, that
        /// is required for the version or that matches. For example, if MFE is optional and the
        /// line does not start with it, and the nested group is optional and declines, then a line
        /// starting with "OM1" returns true.
        /// </summary>
        internal override Boolean CanConsume(string availableData, HL7ParserOptions options)
        {

            Boolean consumeMFE = availableData.StartsWith("MFE",StringComparison.OrdinalIgnoreCase);
            if (IsRequired("MFE", options.Version) || consumeMFE)
                return consumeMFE;
            // Created only when the MFE check fell through, and used only to call its CanConsume.
            MF_TEST_CAT_DETAIL tempMF_TEST_CAT_DETAIL = new MF_TEST_CAT_DETAIL();

            Boolean consumeMF_TEST_CAT_DETAIL = tempMF_TEST_CAT_DETAIL.CanConsume(availableData, options);
            if (IsRequired("MF_TEST_CAT_DETAIL", options.Version) || consumeMF_TEST_CAT_DETAIL)
                return consumeMF_TEST_CAT_DETAIL;
            Boolean consumeOM1 = availableData.StartsWith("OM1",StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OM1", options.Version) || consumeOM1)
                return consumeOM1;
            // Reached only when every member is optional for the version and none matched.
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
            get { return "MF_TEST_CATEGORICAL"; }
        }
        #endregion

        #region Field Definition - MFE

        private MFE _mFE = null;

        /// <summary>
        /// Required and single in every listed version, including v23.
        /// </summary>
        [HL7FieldAttribute(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7FieldAttribute(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [DataMember]
        [PropertyClassification("4 MFE", 4)]
        [HL7FieldAttribute(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7FieldAttribute(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7FieldAttribute(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7FieldAttribute(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7FieldAttribute(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        public MFE MFE
        {
            get { return _mFE; }
            set { _mFE = value; }
        }
        #endregion

        #region Field Definition - MF_TEST_CAT_DETAIL

        private MF_TEST_CAT_DETAIL _mF_TEST_CAT_DETAIL = null;

        /// <summary>
        /// Optional and single. Its position is 5 in v23, 6 in v231 and v24, 7 in v25 and v251, and
        /// 8 in v26 and v27.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 MF_TEST_CAT_DETAIL", 5)]
        [HL7FieldAttribute(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "MF_TEST_CAT_DETAIL")]
        [HL7FieldAttribute(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "MF_TEST_CAT_DETAIL")]
        [HL7FieldAttribute(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "MF_TEST_CAT_DETAIL")]
        [HL7FieldAttribute(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "MF_TEST_CAT_DETAIL")]
        [HL7FieldAttribute(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "MF_TEST_CAT_DETAIL")]
        [HL7FieldAttribute(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "MF_TEST_CAT_DETAIL")]
        [HL7FieldAttribute(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "MF_TEST_CAT_DETAIL")]
        public MF_TEST_CAT_DETAIL MF_TEST_CAT_DETAIL
        {
            get { return _mF_TEST_CAT_DETAIL; }
            set { _mF_TEST_CAT_DETAIL = value; }
        }
        #endregion

        #region Field Definition - OM1

        private OM1 _oM1 = null;

        /// <summary>
        /// Required and single, listed for v231 through v27 with no v23 attribute.
        /// </summary>
        [HL7FieldAttribute(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "OM1")]
        [PropertyClassification("5 OM1", 5)]
        [HL7FieldAttribute(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7FieldAttribute(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7FieldAttribute(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7FieldAttribute(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7FieldAttribute(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "OM1")]
        [DataMember]
        public OM1 OM1
        {
            get { return _oM1; }
            set { _oM1 = value; }
        }
        #endregion
    }
}
