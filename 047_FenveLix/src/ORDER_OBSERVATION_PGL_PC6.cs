/*
 * Maps one order-and-observation group of the PGL_PC6 structure between ER7 text and typed
 * members: an OBX segment followed by repeating NTE and VAR segments. CanConsume tells whether a
 * text line can open the group. ConsumeTextSegmentsForGroup pops the three members off a shared
 * stack in that order, and GetER7 writes them back in the same order, joined by carriage returns.
 * No member is a nested group, so every line is read and written as a plain segment. Required
 * flags per version come from a static map built once for the type.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
namespace FenveLix
{
/// <summary>
/// Attributes list v23 through v281, and each member keeps the same repeat and required flags in
/// every version.
/// </summary>
[DataContract]
    public class ORDER_OBSERVATION_PGL_PC6: AbstractGroup
    {
        /// <summary>
        /// The only single, non-repeating member, and marked required in every listed version.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v231, 43, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v24, 43, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.True, "OBX")]
        [PropertyClassification("43 OBX", 43)]
        public OBX OBX { get; set; }

        /// <summary>
        /// Optional repeating notes, read and written between OBX and the VAR lines.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [PropertyClassification("13 NTE", 13)]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// Optional repeating VAR segments, read and written last.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [PropertyClassification("18 VAR", 18)]
        public VAR[] VAR { get; set; }

        /// <summary>
        /// Takes the OBX line, then every NTE, then every VAR from the top of the stack. The call
        /// order has to match GetER7 so that written text reads back into the same members.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            OBX = PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
        }
        /// <summary>
        /// If IsRequired follows the attributes, which mark OBX required everywhere, the first
        /// check always returns. In that case "NTE|1" gives false, and only a line starting with
        /// OBX, in any letter case, can open the group. The NTE and VAR checks apply only where OBX
        /// does not count as required.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if (
                availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase)
                || this.IsRequired("OBX", options.Version)
            ) return availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);

            if (
                availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)
                || this.IsRequired("NTE", options.Version)
            ) return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);

            if (
                availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase)
                || this.IsRequired("VAR", options.Version)
            ) return availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);

            // Returned only when no member matched and none counted as required.
            return false;  
        }

        /// <summary>
        /// A single map for this type, shared by all instances. The field initializer runs first,
        /// so SetupStaticPropertyMap receives an existing dictionary.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        static ORDER_OBSERVATION_PGL_PC6()
        {
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.ORDER_OBSERVATION_PGL_PC6));
        }
        /// <summary>
        /// Exposes this type's map to AbstractGroup through the override.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Builds the text from OBX, then the notes in index order, then the VAR entries. A member
        /// that is null, or whose output is empty, adds nothing.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();
        
            if (OBX != null)
            {
                string OBX_er7 = OBX.GetER7(options);
                if (!string.IsNullOrEmpty(OBX_er7))
                {
                    segments.Add(OBX_er7);
                }
            }
            
            if (NTE != null)
            {
            if(NTE.Length > 0)
                {
                    for(int i = 0; i < NTE.Length; i++)
                    {
                        string NTE_er7 = NTE[i].GetER7(options);
                        if (!string.IsNullOrEmpty(NTE_er7))
                        {
                            segments.Add(NTE_er7);
                        }
                    }
                }
            }
            
            if (VAR != null)
            {
            if(VAR.Length > 0)
                {
                    for(int i = 0; i < VAR.Length; i++)
                    {
                        string VAR_er7 = VAR[i].GetER7(options);
                        if (!string.IsNullOrEmpty(VAR_er7))
                        {
                            segments.Add(VAR_er7);
                        }
                    }
                }
            }
            
            // For example, OBX "OBX|1", a null NTE array and VAR "VAR|1" give "OBX|1\rVAR|1". When
            // every member is null the result is an empty string.
            return string.Join("\r", segments.ToArray());
        }

        /// <summary>
        /// Reports the same entity name as the other ORDER_OBSERVATION groups.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "ORDER_OBSERVATION";
    }
}
