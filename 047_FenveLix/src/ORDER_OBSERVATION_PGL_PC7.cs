/*
 * Maps one OBX segment and its repeating NTE and VAR segments between ER7 text and typed members,
 * with attributes for v23 only. CanConsume decides whether a text line can open the group.
 * ConsumeTextSegmentsForGroup pops OBX, then the notes, then the VAR lines off a shared stack.
 * GetER7 writes them back in that same order, and a static map holds the required flags for the
 * type.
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
[DataContract]
    public class ORDER_OBSERVATION_PGL_PC7: AbstractGroup
    {
        /// <summary>
        /// Marked required for v23, the only version described.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.True, "OBX")]
        [PropertyClassification("43 OBX", 43)]
        public OBX OBX { get; set; }

        /// <summary>
        /// Optional repeating notes; the v23 number is 13.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [PropertyClassification("13 NTE", 13)]
        public NTE[] NTE { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [PropertyClassification("18 VAR", 18)]
        public VAR[] VAR { get; set; }

        /// <summary>
        /// Reads in the order GetER7 writes, so text produced by this class parses back into the
        /// same members.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            OBX = PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
        }
        /// <summary>
        /// The first member that matches the line's prefix, compared without regard to case, or
        /// that counts as required decides the answer. For v23, where OBX is marked required,
        /// "VAR|1" returns false at the OBX check.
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

            // Reached only when nothing matched and nothing counted as required.
            return false;  
        }

        /// <summary>
        /// Shared by every instance and filled once by the static constructor before first use.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        static ORDER_OBSERVATION_PGL_PC7()
        {
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.ORDER_OBSERVATION_PGL_PC7));
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Skips null members and empty outputs, and keeps array entries in index order.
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
            
            // For example, "OBX|1" and one note "NTE|1" give "OBX|1\rNTE|1".
            return string.Join("\r", segments.ToArray());
        }

        /// <summary>
        /// Uses the same entity name as the other ORDER_OBSERVATION groups.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "ORDER_OBSERVATION";
    }
}
