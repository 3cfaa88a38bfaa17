/*
 * Holds one group of HL7 segments (a single ROL, a single PRD, then any number of VAR) and moves
 * it between ER7 text and objects. CanConsume inspects one segment line to decide whether the
 * group may begin there. ConsumeTextSegmentsForGroup then pops the three segment kinds from the
 * shared stack in ROL, PRD, VAR order, and GetER7 rebuilds the text in the same order. Required
 * flags per version are read from a static map filled once for this type.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class ROLE_PATHWAY_CCI_I22 : AbstractGroup
    {

		#region Class Setup Tools
        /// <summary>
        /// Shared by all instances; it is filled once in the static constructor and handed to the
        /// base class through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		#endregion
		
        /// <summary>
        /// A single ROL, required in all three listed versions; its field position changes from v27
        /// to v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("69 ROL", 69)]
        [HL7Field(HL7Version.v27, 69, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v28, 75, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v281, 75, HL7Repeat.False, HL7Required.True, "ROL")]
        public ROL ROL { get; set; }

        [DataMember]
        [PropertyClassification("71 PRD", 71)]
        [HL7Field(HL7Version.v27, 71, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v28, 77, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v281, 77, HL7Repeat.False, HL7Required.True, "PRD")]
        public PRD PRD { get; set; }

        /// <summary>
        /// Repeating and not required in every listed version, unlike ROL and PRD.
        /// </summary>
        [DataMember]
        [PropertyClassification("74 VAR", 74)]
        [HL7Field(HL7Version.v27, 74, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v28, 80, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v281, 80, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }

        /// <summary>
        /// Each call works on what the one before it left on the stack, so the order here must
        /// follow the group's segment order; changing it would read segment types from the wrong
        /// lines.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            PRD = PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
            // The array form is used since VAR repeats.
            VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
            
        }

		#region Class Setup

        static ROLE_PATHWAY_CCI_I22()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ROLE_PATHWAY_CCI_I22));
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                // A fixed group name, without the message suffix carried by the class name.
                return "ROLE_PATHWAY";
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
            bool didConsumeROL = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            // The prefix test ignores case. Example: with ROL required for the version, a line
            // starting "PRD" returns false right here. With ROL optional, the same line passes to
            // the PRD test and returns true.
            if (IsRequired("ROL", options.Version) || didConsumeROL) return didConsumeROL;
            bool didConsumePRD = availableData.StartsWith("PRD", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRD", options.Version) || didConsumePRD) return didConsumePRD;
            bool didConsumeVAR = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version) || didConsumeVAR) return didConsumeVAR;

            return false;
        }

        #endregion

		#region ER7

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();
            // A null child or empty child text adds no line, so the output has no blank segments.
            if (ROL != null)
            {
                string childER7 = ROL.GetER7(options);
                if(!string.IsNullOrEmpty(childER7))
                {
                    segments.Add(childER7);
                }
            }

            if (PRD != null)
            {
                string childER7 = PRD.GetER7(options);
                if(!string.IsNullOrEmpty(childER7))
                {
                    segments.Add(childER7);
                }
            }

            if (VAR != null && VAR.Length > 0)
            {
                for(int i = 0; i < VAR.Length; i++)
                {
                    string childER7 = VAR[i].GetER7(options);
                    if(!string.IsNullOrEmpty(childER7))
                    {
                        segments.Add(childER7);
                    }
                }
            }

            // Joined with carriage returns and no trailing separator. Example: ROL, PRD and two
            // VAR give four lines in that order. An empty group gives an empty string.
            return string.Join("\r", segments.ToArray());
        }

        #endregion
	}
}
