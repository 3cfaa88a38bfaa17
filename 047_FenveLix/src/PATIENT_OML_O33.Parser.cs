/*
 * Reads and writes one patient group of an HL7 message in ER7 text, with members PID, PD1, NTE,
 * NK1, the nested PATIENT_VISIT and INSURANCE groups, GT1, AL1, PRT and ARV. A parent parser first
 * asks CanConsume whether the next segment line can start this group. ConsumeTextSegmentsForGroup
 * then fills the members from the shared stack of remaining lines, and GetER7 writes them back
 * out. All three walk the members in the same fixed order, so adding or moving a member means
 * changing all three together. The required-member map is built once per class and shared by every
 * instance.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Parsing and ER7 writing for the PATIENT_OML_O33 group, whose properties stand in the client copy of the
    /// class; it reads and writes its members in the same order as its neighbours.
    /// </summary>
    public partial class PATIENT_OML_O33
    {
        /// <summary>
        /// Shared by all instances of this class, filled once by the static constructor and never
        /// replaced afterwards.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        static PATIENT_OML_O33()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Filled from this class's own type, so each group class gets its own map rather than
            // a neighbour's.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_OML_O33));
        }

        /// <summary>
        /// The override is how base-class code reaches this class's own table rather than one
        /// common to all groups.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PATIENT_OML_O33"; }
        }

        /// <summary>
        /// Each call takes its input from the top of the same stack, so this order is the order
        /// segments must have in the message. The nested groups are processed in place between NK1
        /// and GT1, so whatever lines they take are gone before GT1 is looked at.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
            PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_OML_O33>(availableData, options, "PATIENT_VISIT");
            INSURANCE = ProcessGroupArray<INSURANCE_OML_O33>(availableData, options, "INSURANCE");
            GT1 = PopSegmentParseAndCheckRequired<GT1>(availableData, options, "GT1");
            AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
            PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool thisConsume;
            // A member settles the answer as soon as it either matches the line or is required for
            // the options' version. Required and not matching gives false, matching gives true,
            // and only optional, non-matching members let the search go on. Example: with PID and
            // PD1 optional and a line starting "NTE", the third check returns true; with PID
            // required, the same line returns false at once.
            thisConsume = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PID", options.Version) || thisConsume)
            {
                return thisConsume;
            }
            thisConsume = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PD1", options.Version) || thisConsume)
            {
                return thisConsume;
            }
            thisConsume = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || thisConsume)
            {
                return thisConsume;
            }
            thisConsume = availableData.StartsWith("NK1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NK1", options.Version) || thisConsume)
            {
                return thisConsume;
            }
            // Nested groups are probed through a fresh empty instance, which applies the same rule
            // to its own members.
            thisConsume = new PATIENT_VISIT_OML_O33().CanConsume(availableData, options);
            if (IsRequired("PATIENT_VISIT", options.Version) || thisConsume)
            {
                return thisConsume;
            }
            thisConsume = new INSURANCE_OML_O33().CanConsume(availableData, options);
            if (IsRequired("INSURANCE", options.Version) || thisConsume)
            {
                return thisConsume;
            }
            thisConsume = availableData.StartsWith("GT1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("GT1", options.Version) || thisConsume)
            {
                return thisConsume;
            }
            thisConsume = availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("AL1", options.Version) || thisConsume)
            {
                return thisConsume;
            }
            thisConsume = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRT", options.Version) || thisConsume)
            {
                return thisConsume;
            }
            thisConsume = availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ARV", options.Version) || thisConsume)
            {
                return thisConsume;
            }
            // Reached only when every member is optional for the version and none matches the
            // line.
            return false;
        }

        public override string GetER7(HL7ParserOptions options)
        {
            // Members left null are skipped, and an array member writes one entry per item, in
            // order.
            List<string> stringsToConcat = new List<string>();
            if (PID != null)
            {
                stringsToConcat.Add(PID.GetER7(options));
            }
            if (PD1 != null)
            {
                stringsToConcat.Add(PD1.GetER7(options));
            }
            if (NTE != null)
            {
                foreach (var item in NTE)
                {
                    stringsToConcat.Add(item.GetER7(options));
                }
            }
            if (NK1 != null)
            {
                foreach (var item in NK1)
                {
                    stringsToConcat.Add(item.GetER7(options));
                }
            }
            if (PATIENT_VISIT != null)
            {
                foreach (var item in PATIENT_VISIT)
                {
                    stringsToConcat.Add(item.GetER7(options));
                }
            }
            if (INSURANCE != null)
            {
                foreach (var item in INSURANCE)
                {
                    stringsToConcat.Add(item.GetER7(options));
                }
            }
            if (GT1 != null)
            {
                stringsToConcat.Add(GT1.GetER7(options));
            }
            if (AL1 != null)
            {
                foreach (var item in AL1)
                {
                    stringsToConcat.Add(item.GetER7(options));
                }
            }
            if (PRT != null)
            {
                foreach (var item in PRT)
                {
                    stringsToConcat.Add(item.GetER7(options));
                }
            }
            if (ARV != null)
            {
                foreach (var item in ARV)
                {
                    stringsToConcat.Add(item.GetER7(options));
                }
            }
            // Drops empty results so no blank line appears; a group with nothing set returns an
            // empty string.
            stringsToConcat.RemoveAll(string.IsNullOrEmpty);
            // Segments are separated by a carriage return, the ER7 segment terminator. For
            // example, with only PID and GT1 set, the result is their two texts joined by one
            // "\r", with none at the end.
            return string.Join("\r", stringsToConcat.ToArray());
        }
    }
}
