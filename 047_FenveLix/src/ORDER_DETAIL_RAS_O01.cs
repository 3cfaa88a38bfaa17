/*
 * Represents an HL7 order-detail group made of a required RXO segment and an optional nested
 * supplement group, converted both ways between segment text and objects.
 * ConsumeTextSegmentsForGroup reads the RXO and then the supplement from one shared stack of
 * segment lines. CanConsume tests whether a line can open the group. GetER7 writes both parts back
 * in the same order.
 */
using WelriFen.DataTypes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    ///A group object that consists of RXO and ORDER_DETAIL_SUPPLEMENT.
    ///(From hl7.v2.x.core_4.3)
    /// </summary>
    [DataContract]
    public class ORDER_DETAIL_RAS_O01 : AbstractGroup
    {
        /// <summary> RXO -
        /// (Pharmacy/Treatment Order)
        /// This is a required field.
        /// This component is named RXO.
        /// (From hl7.v2.x.core_4.3)
        /// </summary>
        [DataMember, TorveNor.Design.Properties.PropertyClassification("32 RXO", 32)]
        [HL7Field(HL7Version.v23, 32, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v231, 32, HL7Repeat.False, HL7Required.True, "RXO")]
        public RXO RXO
        {
            get;
            set;
        }


        /// <summary> ORDER_DETAIL_SUPPLEMENT -
        /// (Order detail supplement)
        /// This is an optional field.
        /// This component is named ORDER_DETAIL_SUPPLEMENT.
        /// (From hl7.v2.x.core_4.3)
        /// </summary>
        [DataMember, TorveNor.Design.Properties.PropertyClassification("33 ORDER_DETAIL_SUPPLEMENT", 33)]
        [HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RAS_O01")]
        [HL7Field(HL7Version.v231, 33, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RAS_O01")]
        public ORDER_DETAIL_SUPPLEMENT_RAS_O01 ORDER_DETAIL_SUPPLEMENT
        {
            // Holds at most one nested supplement group, read through ProcessGroup rather than the
            // array helper.
            get;
            set;
        }


        /// <summary>
        /// RXO must be taken before the supplement, because both read the same stack and the
        /// supplement sees only what remains.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            //RXO
            RXO = PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");

            //ORDER_DETAIL_SUPPLEMENT
            ORDER_DETAIL_SUPPLEMENT = ProcessGroup<ORDER_DETAIL_SUPPLEMENT_RAS_O01>(availableData, options, "ORDER_DETAIL_SUPPLEMENT");


        }



        /// <summary>
        /// Returns the RXO prefix result whenever RXO is required for options.Version. So with RXO
        /// required, a line beginning with a supplement segment returns false, and only when RXO is
        /// optional and does not match does the nested group's own test decide.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {

            //RXO
            bool fRXO = availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("RXO", options.Version) || fRXO)
                return fRXO;

            //ORDER_DETAIL_SUPPLEMENT
            ORDER_DETAIL_SUPPLEMENT_RAS_O01 groupORDER_DETAIL_SUPPLEMENT = new ORDER_DETAIL_SUPPLEMENT_RAS_O01();
            bool fORDER_DETAIL_SUPPLEMENT = groupORDER_DETAIL_SUPPLEMENT.CanConsume(availableData, options);
            if(IsRequired("ORDER_DETAIL_SUPPLEMENT", options.Version) || fORDER_DETAIL_SUPPLEMENT)
                return fORDER_DETAIL_SUPPLEMENT;
            // Reached when neither child is required and neither matched.
            return false;

        }


        static ORDER_DETAIL_RAS_O01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Built once for the type and shared by every instance through
            // MAP_OF_SEGMENT_TO_REQUIRED.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_RAS_O01));
        }
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "ORDER_DETAIL";
            }
        }
        /// <summary>
        /// Writes RXO and then the supplement, skipping null children and empty renderings, and
        /// joins them with a carriage return. If both are null, the result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> parsedSegments = new List<string>();

            if (RXO != null)
            {
                string segmentText = RXO.GetER7(options);
                if (!String.IsNullOrEmpty(segmentText))
                    parsedSegments.Add(segmentText);
            }

            if (ORDER_DETAIL_SUPPLEMENT != null)
            {
                string segmentText = ORDER_DETAIL_SUPPLEMENT.GetER7(options);
                if (!String.IsNullOrEmpty(segmentText))
                    parsedSegments.Add(segmentText);
            }

            return String.Join("\r", parsedSegments.ToArray());
        }
    }

}
