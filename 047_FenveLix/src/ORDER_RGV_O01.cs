/*
 * Maps an order group defined for v23 and v231: one ORC segment, an optional single ORDER_DETAIL
 * group, an optional single ENCODING group and any number of GIVE groups. CanConsume tests whether
 * the next line starts the group. ConsumeTextSegmentsForGroup fills the members from the shared
 * line stack in declared order. GetER7 writes them back in that order, joined by carriage returns.
 * The static constructor builds the version-dependent required map from the HL7Field attributes.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class ORDER_RGV_O01 : AbstractGroup
    {
        #region PROPERTIES
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Every member's field position differs by one between v23 and v231 (ORC is 26 and 27).
        /// The parse and write order does not depend on these numbers.
        /// </summary>
        [DataMember]
        [PropertyClassification("26 ORC", 26)]
        [HL7Field(HL7Version.v23, 26, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v231, 27, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("27 ORDER_DETAIL", 27)]
        [HL7Field(HL7Version.v23, 27, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_RGV_O01")]
        [HL7Field(HL7Version.v231, 28, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_RGV_O01")]
        public ORDER_DETAIL_RGV_O01 ORDER_DETAIL { get; set; }

        [DataMember]
        [PropertyClassification("48 ENCODING", 48)]
        [HL7Field(HL7Version.v23, 48, HL7Repeat.False, HL7Required.False, "ENCODING_RGV_O01")]
        [HL7Field(HL7Version.v231, 49, HL7Repeat.False, HL7Required.False, "ENCODING_RGV_O01")]
        public ENCODING_RGV_O01 ENCODING { get; set; }

        [DataMember]
        [PropertyClassification("59 GIVE", 59)]
        [HL7Field(HL7Version.v23, 59, HL7Repeat.True, HL7Required.False, "GIVE_RGV_O01")]
        [HL7Field(HL7Version.v231, 60, HL7Repeat.True, HL7Required.False, "GIVE_RGV_O01")]
        public GIVE_RGV_O01[] GIVE { get; set; }

        #endregion

        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            this.ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            // ORDER_DETAIL and ENCODING go through ProcessGroup and are single groups, while GIVE
            // goes through ProcessGroupArray. Changing a property between single and array also
            // means changing the helper called here and the matching branch in GetER7.
            ORDER_DETAIL = ProcessGroup<ORDER_DETAIL_RGV_O01>(availableData, options, "ORDER_DETAIL");
            ENCODING = ProcessGroup<ENCODING_RGV_O01>(availableData, options, "ENCODING");
            GIVE = ProcessGroupArray<GIVE_RGV_O01>(availableData, options, "GIVE");
        }

        /// <summary>
        /// ORC is tested first, then each nested group through a fresh instance of its class. The
        /// first member that is required for options.Version or matches the line decides the
        /// result. ORC is marked required in both listed versions, so when IsRequired agrees, a
        /// line not starting with ORC (case-insensitive) is rejected before any nested group is
        /// asked.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool startsWithORC = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ORC", options.Version) || startsWithORC)
            {
                return startsWithORC;
            }
            ORDER_DETAIL_RGV_O01 ORDER_DETAILgroup = new ORDER_DETAIL_RGV_O01();
            bool canConsumeORDER_DETAIL = ORDER_DETAILgroup.CanConsume(availableData, options);
            if (IsRequired("ORDER_DETAIL", options.Version) || canConsumeORDER_DETAIL)
            {
                return canConsumeORDER_DETAIL;
            }
            ENCODING_RGV_O01 ENCODINGgroup = new ENCODING_RGV_O01();
            bool canConsumeENCODING = ENCODINGgroup.CanConsume(availableData, options);
            if (IsRequired("ENCODING", options.Version) || canConsumeENCODING)
            {
                return canConsumeENCODING;
            }
            GIVE_RGV_O01 GIVEgroup = new GIVE_RGV_O01();
            bool canConsumeGIVE = GIVEgroup.CanConsume(availableData, options);
            if (IsRequired("GIVE", options.Version) || canConsumeGIVE)
            {
                return canConsumeGIVE;
            }
            return false;
        }

        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override String HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "ORDER";
            }
        }

        /// <summary>
        /// Fills this type's own map once. Each group class keeps a separate map, so one class's
        /// attributes do not feed another's required checks.
        /// </summary>
        static ORDER_RGV_O01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_RGV_O01));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<String> stringParts = new List<String>();

            //ORC is required
            if (this.ORC != null)
            {
                String ORCer7 = this.ORC.GetER7(options);
                if (!String.IsNullOrEmpty(ORCer7))
                {
                    stringParts.Add(ORCer7);
                }
            }
            // Group or structure classes are single required or optional structures.
            if (ORDER_DETAIL != null)
            {
                String ORDER_DETAILer7 = ORDER_DETAIL.GetER7(options);
                if (!String.IsNullOrEmpty(ORDER_DETAILer7))
                {
                    stringParts.Add(ORDER_DETAILer7);
                }
            }
            // A single group is written with one GetER7 call. Its text may already contain several
            // carriage-return separated lines and is added as one part.
            if (ENCODING != null)
            {
                String ENCODINGer7 = ENCODING.GetER7(options);
                if (!String.IsNullOrEmpty(ENCODINGer7))
                {
                    stringParts.Add(ENCODINGer7);
                }
            }
            // Sets of GroupSegments also have to have a container message.
            if (GIVE != null && GIVE.Length > 0)
            {
                // GIVE entries are not null-checked, so a null element throws here.
                for (int i = 0; i < GIVE.Length; i++)
                {
                    String GIVEer7 = GIVE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(GIVEer7))
                    {
                        stringParts.Add(GIVEer7);
                    }
                }
            }
            // Example: ORC "ORC|1", ORDER_DETAIL text "d1\rd2", ENCODING null and one GIVE "g1"
            // give "ORC|1\rd1\rd2\rg1".
            return String.Join("\r", stringParts.ToArray());
        }
    }
}
