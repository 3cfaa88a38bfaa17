/*
 * Models a group made of an MFE segment, an OM1 segment and an optional nested MF_TEST_CALC_DETAIL
 * group, and converts it between ER7 text and objects. All three paths use the same member order.
 * CanConsume tests MFE, then OM1, then asks the nested group; ConsumeTextSegmentsForGroup reads
 * them from the shared stack in that order; and GetER7 writes them back in that order. Field
 * attributes give each member's position and required flag for each HL7 version. The static map is
 * prepared once for the type and reached through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class MF_TEST_CALCULATED : AbstractGroup
    {
        #region Static fields to store the required status of properties

        /// <summary>
        /// Static and shared by all instances of this type, and it is handed to the setup call in
        /// the static constructor before first use.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
        #endregion

        #region Static Constructor

        static MF_TEST_CALCULATED()
        {
            // The declaring type resolves to MF_TEST_CALCULATED, so the setup call receives this
            // class and not a base type.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP,
                                                              MethodBase.GetCurrentMethod().DeclaringType);
        }
        #endregion

        #region ER7 Parsing Functions

        /// <summary>
        /// Serializes MFE, OM1 and the nested group in that order and joins the non-empty results
        /// with carriage returns, skipping nulls. For example, MFE giving "MFE|A", OM1 giving
        /// "OM1|B" and a nested group giving "OM6|C\rOM2|D" produce "MFE|A\rOM1|B\rOM6|C\rOM2|D".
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
            if (OM1 != null)
            {
                tmp = OM1.GetER7(options);
                if (!String.IsNullOrEmpty(tmp))
                    segmentData.Add(tmp);
            }
            // The nested group is written last, so its OM6 and OM2 lines follow the OM1 line in
            // the output.
            if (MF_TEST_CALC_DETAIL != null)
            {
                tmp = MF_TEST_CALC_DETAIL.GetER7(options);
                if (!String.IsNullOrEmpty(tmp))
                    segmentData.Add(tmp);
            }
            return String.Join("\r", segmentData.ToArray());
        }

        /// <summary>
        /// Reads MFE, then OM1, then the nested group, each from what the previous call left on the
        /// stack. Here, unlike in MF_TEST_BATTERIES, the nested group comes after the two segments.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
            OM1 = PopSegmentParseAndCheckRequired<OM1>(availableData, options, "OM1");
            MF_TEST_CALC_DETAIL = ProcessGroup<MF_TEST_CALC_DETAIL>(availableData, options, "MF_TEST_CALC_DETAIL");
        }

        /// <summary>
        /// Tests the members in order and returns the match result of the first one that is
        /// required for the version or that matches. For example, if MFE is required, only a line
        /// starting with "MFE" returns true. A line starting with "OM6" then returns false even
        /// though the nested group could open with it.
        /// </summary>
        internal override Boolean CanConsume(string availableData, HL7ParserOptions options)
        {

            Boolean consumeMFE = availableData.StartsWith("MFE",StringComparison.OrdinalIgnoreCase);
            if (IsRequired("MFE", options.Version) || consumeMFE)
                return consumeMFE;
            Boolean consumeOM1 = availableData.StartsWith("OM1",StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OM1", options.Version) || consumeOM1)
                return consumeOM1;
            // The temporary nested instance is created only when both earlier checks fell through,
            // so nothing is allocated when MFE or OM1 decides the answer.
            MF_TEST_CALC_DETAIL tempMF_TEST_CALC_DETAIL = new MF_TEST_CALC_DETAIL();

            Boolean consumeMF_TEST_CALC_DETAIL = tempMF_TEST_CALC_DETAIL.CanConsume(availableData, options);
            if (IsRequired("MF_TEST_CALC_DETAIL", options.Version) || consumeMF_TEST_CALC_DETAIL)
                return consumeMF_TEST_CALC_DETAIL;
            // Reached only when all three members are optional for the version and none matched.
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
            get { return "MF_TEST_CALCULATED"; }
        }
        #endregion

        #region Field Definition - MFE

        private MFE _mFE = null;

        /// <summary>
        /// Required in every listed version, including v23. Its position is 4 up to v24, 5 in v25
        /// and v251, and 6 in v26 and v27.
        /// </summary>
        [HL7FieldAttribute(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [PropertyClassification("4 MFE", 4)]
        [HL7FieldAttribute(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7FieldAttribute(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [DataMember]
        [HL7FieldAttribute(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7FieldAttribute(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7FieldAttribute(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "MFE")]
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
        /// Required and single, and in each listed version its position is one after MFE's.
        /// </summary>
        [HL7FieldAttribute(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "OM1")]
        [PropertyClassification("5 OM1", 5)]
        [HL7FieldAttribute(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7FieldAttribute(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7FieldAttribute(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7FieldAttribute(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "OM1")]
        [DataMember]
        [HL7FieldAttribute(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7FieldAttribute(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "OM1")]
        public OM1 OM1
        {
            get { return _oM1; }
            set { _oM1 = value; }
        }
        #endregion

        #region Field Definition - MF_TEST_CALC_DETAIL

        private MF_TEST_CALC_DETAIL _mF_TEST_CALC_DETAIL = null;

        /// <summary>
        /// Optional and single, and in each listed version its position is one after OM1's, which
        /// fits reading it last.
        /// </summary>
        [HL7FieldAttribute(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "MF_TEST_CALC_DETAIL")]
        [HL7FieldAttribute(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "MF_TEST_CALC_DETAIL")]
        [HL7FieldAttribute(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "MF_TEST_CALC_DETAIL")]
        [HL7FieldAttribute(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "MF_TEST_CALC_DETAIL")]
        [PropertyClassification("6 MF_TEST_CALC_DETAIL", 6)]
        [HL7FieldAttribute(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "MF_TEST_CALC_DETAIL")]
        [DataMember]
        [HL7FieldAttribute(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "MF_TEST_CALC_DETAIL")]
        [HL7FieldAttribute(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "MF_TEST_CALC_DETAIL")]
        public MF_TEST_CALC_DETAIL MF_TEST_CALC_DETAIL
        {
            get { return _mF_TEST_CALC_DETAIL; }
            set { _mF_TEST_CALC_DETAIL = value; }
        }
        #endregion
    }
}
