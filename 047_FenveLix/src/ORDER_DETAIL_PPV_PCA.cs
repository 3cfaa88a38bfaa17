/*
 * Models one HL7 order-detail group, an OBR segment followed by repeating NTE and VAR segments and
 * repeating nested order-observation groups, and converts it both ways between text and objects.
 * CanConsume tests whether a segment line can start the group. ConsumeTextSegmentsForGroup fills
 * the four properties in declaration order from one shared stack of segment lines. GetER7 walks
 * the same properties in the same order to write the group back out. A static map built once for
 * the type is exposed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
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
    ///A group object that consists of OBR, NTE, VAR and ORDER_OBSERVATION.
    ///(From hl7.v2.x.core_4.3)
    /// </summary>
    [DataContract]
    public class ORDER_DETAIL_PPV_PCA : AbstractGroup
    {
        /// <summary> OBR -
        /// (Observation Request)
        /// This is a required field.
        /// This component is named OBR.
        /// (From hl7.v2.x.core_4.3)
        /// </summary>
        [DataMember, TorveNor.Design.Properties.PropertyClassification("96 OBR", 96)]
        [HL7Field(HL7Version.v23, 96, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v231, 100, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v24, 100, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v25, 47, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v251, 47, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v26, 48, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v27, 48, HL7Repeat.False, HL7Required.True, "OBR")]
        public OBR OBR
        {
            // Null until set or parsed; GetER7 skips a null OBR rather than failing.
            get;
            set;
        }


        /// <summary> NTE -
        /// This is an optional field and can be repeated.
        /// This component is named NTE.
        /// (From hl7.v2.x.core_4.3)
        /// </summary>
        [DataMember, TorveNor.Design.Properties.PropertyClassification("19 NTE", 19)]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE
        {
            // GetER7 writes nothing for a null or empty array, but it dereferences the elements of
            // a non-empty array without a check, so they must not be null.
            get;
            set;
        }


        /// <summary> VAR -
        /// (Variance)
        /// This is an optional field and can be repeated.
        /// This component is named VAR.
        /// (From hl7.v2.x.core_4.3)
        /// </summary>
        [DataMember, TorveNor.Design.Properties.PropertyClassification("24 VAR", 24)]
        [HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR
        {
            get;
            set;
        }


        /// <summary> ORDER_OBSERVATION -
        /// ORDER_OBSERVATION Details
        /// This is an optional field and can be repeated.
        /// This component is named ORDER_OBSERVATION.
        /// (From hl7.v2.x.core_4.3)
        /// </summary>
        [DataMember, TorveNor.Design.Properties.PropertyClassification("107 ORDER_OBSERVATION", 107)]
        [HL7Field(HL7Version.v23, 107, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPV_PCA")]
        [HL7Field(HL7Version.v231, 111, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPV_PCA")]
        [HL7Field(HL7Version.v24, 111, HL7Repeat.False, HL7Required.False, "ORDER_OBSERVATION_PPV_PCA")]
        [HL7Field(HL7Version.v25, 56, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPV_PCA")]
        [HL7Field(HL7Version.v251, 56, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPV_PCA")]
        [HL7Field(HL7Version.v26, 57, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPV_PCA")]
        [HL7Field(HL7Version.v27, 57, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPV_PCA")]
        public ORDER_OBSERVATION_PPV_PCA[] ORDER_OBSERVATION
        {
            // Each element renders its own segments; one whose GetER7 returns an empty string is
            // dropped, so no blank line is left.
            get;
            set;
        }


        /// <summary>
        /// Takes lines from the shared stack through base helpers in the fixed order OBR, NTE, VAR,
        /// ORDER_OBSERVATION. Each step sees only what the earlier steps left, so reordering them
        /// would hand segments to the wrong property. The single OBR uses the non-array helper, and
        /// the nested group goes through ProcessGroupArray with its own type.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            //OBR
            OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");

            //NTE
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");

            //VAR
            VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");

            //ORDER_OBSERVATION
            ORDER_OBSERVATION = ProcessGroupArray<ORDER_OBSERVATION_PPV_PCA>(availableData, options, "ORDER_OBSERVATION");


        }



        /// <summary>
        /// Tests the children in order and stops at the first one that is either required for
        /// options.Version or matches the line's prefix, returning whether that child matched.
        /// Example: if OBR is required, "NTE|1" returns false at once, because the required OBR
        /// decides alone; if nothing earlier is required, "VAR|1" passes over OBR and NTE and
        /// returns true. availableData must not be null, since StartsWith is called on it directly.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {

            //OBR
            bool fOBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            // This is a case-insensitive prefix match, so "obr|1" also counts as OBR.
            if(IsRequired("OBR", options.Version) || fOBR)
                return fOBR;

            //NTE
            bool fNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("NTE", options.Version) || fNTE)
                return fNTE;

            //VAR
            bool fVAR = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("VAR", options.Version) || fVAR)
                return fVAR;

            //ORDER_OBSERVATION
            ORDER_OBSERVATION_PPV_PCA groupORDER_OBSERVATION = new ORDER_OBSERVATION_PPV_PCA();
            // A fresh, empty instance is made only so the nested group's own CanConsume can apply
            // its rules; the instance is not kept.
            bool fORDER_OBSERVATION = groupORDER_OBSERVATION.CanConsume(availableData, options);
            if(IsRequired("ORDER_OBSERVATION", options.Version) || fORDER_OBSERVATION)
                return fORDER_OBSERVATION;
            // Reached only when no child is required and none matched, for example the line
            // "ZZZ|1".
            return false;

        }


        static ORDER_DETAIL_PPV_PCA()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Runs once for the type, so every instance shares this one map, which the base helper
            // fills from this class's type.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_PPV_PCA));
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
                // All the order-detail group classes here return this same name, whatever their
                // class suffix.
                return "ORDER_DETAIL";
            }
        }
        /// <summary>
        /// Renders each child in declaration order, keeps only the non-empty results and joins them
        /// with a carriage return, the HL7 segment separator. Example: an OBR rendering "OBR|1" and
        /// two NTEs rendering "NTE|1" and "" give "OBR|1", a carriage return, then "NTE|1". With
        /// nothing to write, the result is an empty string, not null.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> parsedSegments = new List<string>();

            if (OBR != null)
            {
                string segmentText = OBR.GetER7(options);
                if (!String.IsNullOrEmpty(segmentText))
                    parsedSegments.Add(segmentText);
            }

            if (NTE != null && NTE.Length > 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    string segmentText = NTE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(segmentText))
                        parsedSegments.Add(segmentText);
                }
            }

            if (VAR != null && VAR.Length > 0)
            {
                for (int i = 0; i < VAR.Length; i++)
                {
                    string segmentText = VAR[i].GetER7(options);
                    if (!String.IsNullOrEmpty(segmentText))
                        parsedSegments.Add(segmentText);
                }
            }

            if (ORDER_OBSERVATION != null && ORDER_OBSERVATION.Length > 0)
            {
                for (int i = 0; i < ORDER_OBSERVATION.Length; i++)
                {
                    string segmentText = ORDER_OBSERVATION[i].GetER7(options);
                    if (!String.IsNullOrEmpty(segmentText))
                        parsedSegments.Add(segmentText);
                }
            }

            // No separator follows the last segment, so code that combines this text with other
            // groups must add one between them.
            return String.Join("\r", parsedSegments.ToArray());
        }
    }

}
