/*
 * Holds a group of repeated OBX segments followed by repeated PRT segments, and converts it
 * between ER7 text and objects. CanConsume judges from one segment line whether the group can
 * begin there. ConsumeTextSegmentsForGroup fills both arrays from the shared stack, OBX first and
 * then PRT, and GetER7 writes them back in that order. The per-version required flags come from a
 * static map built once for the type.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class ROLE_OBSERVATION_CCR_I16 : AbstractGroup
    {

		#region Class Setup Tools
        static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		#endregion
		
        /// <summary>
        /// Marked repeating and optional for v27 but non-repeating and required for v28 and v281,
        /// while the property is an array in every version.
        /// </summary>
        [DataMember]
        [PropertyClassification("27 OBX", 27)]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX { get; set; }

        /// <summary>
        /// PRT has attributes only for v28 and v281; there is none for v27.
        /// </summary>
        [DataMember]
        [PropertyClassification("29 PRT", 29)]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            
        }

		#region Class Setup

        static ROLE_OBSERVATION_CCR_I16()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ROLE_OBSERVATION_CCR_I16));
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "ROLE_OBSERVATION";
            }
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool didConsumeOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            // If OBX is required for the version, any line not starting with OBX (case ignored)
            // gives false. If OBX is optional, such a line falls through to the PRT test, so the
            // group may then start at a PRT line.
            if (IsRequired("OBX", options.Version) || didConsumeOBX) return didConsumeOBX;
            bool didConsumePRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRT", options.Version) || didConsumePRT) return didConsumePRT;

            // Reached only when neither prefix matched and neither segment was required.
            return false;
        }

        #endregion

		#region ER7

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();
            if (OBX != null && OBX.Length > 0)
            {
                for(int i = 0; i < OBX.Length; i++)
                {
                    string childER7 = OBX[i].GetER7(options);
                    if(!string.IsNullOrEmpty(childER7))
                    {
                        segments.Add(childER7);
                    }
                }
            }

            if (PRT != null && PRT.Length > 0)
            {
                for(int i = 0; i < PRT.Length; i++)
                {
                    string childER7 = PRT[i].GetER7(options);
                    if(!string.IsNullOrEmpty(childER7))
                    {
                        segments.Add(childER7);
                    }
                }
            }

            // Lines are joined by a carriage return, with all OBX lines before all PRT lines. Null
            // or empty arrays and empty child text add nothing, so an empty group yields an empty
            // string.
            return string.Join("\r", segments.ToArray());
        }

        #endregion
	}
}
