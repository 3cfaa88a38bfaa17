/*
 * Holds one patient group made of a PID segment and any number of NTE segments, and converts it
 * between segment text and objects. CanConsume decides whether a segment line can start this
 * group. ConsumeTextSegmentsForGroup fills PID and then NTE from one shared stack of lines, and
 * GetER7 writes them back in that same order. The per-version required flags come from a static
 * map that the static constructor builds once, and the base class reaches it through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class PATIENT_RRO_O02 : AbstractGroup
    {

        /// <summary>
        /// Shared by all instances of this type. Only the static constructor assigns it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Required and single in both listed versions. Its position is 14 under v23 and 13 under
        /// v231.
        /// </summary>
        [DataMember]
        [PropertyClassification("14 PID", 14)]
        [HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("8 NTE", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE
        {
            get;
            set;
        }


        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Both calls draw from the same stack, one after the other. Swapping them changes
            // which lines each member is built from.
            this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// Members are checked in declaration order, and the first one that is either required or
        /// matches the line's prefix decides the result. For example, if PID is required, "NTE|x"
        /// returns false because the PID branch returns before NTE is tried. "pid|1" returns true
        /// because the comparison ignores case.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool pidRequired = IsRequired("PID", options.Version);
            var result_PID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            
            if (pidRequired || result_PID)
            {
                return result_PID;
            }

            bool nteRequired = IsRequired("NTE", options.Version);
            var result_NTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            
            if (nteRequired || result_NTE)
            {
                return result_NTE;
            }


            // Reached only when neither member is required and the line starts with neither tag.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "PATIENT";
            }
        }

        /// <summary>
        /// Runs once per type, before the first instance is created or a static member is used.
        /// This ensures the map is filled before MAP_OF_SEGMENT_TO_REQUIRED can return it.
        /// </summary>
        static PATIENT_RRO_O02()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_RRO_O02));
        }


        public override string GetER7(HL7ParserOptions options)
        {
            // Null members and members whose own text is empty are skipped, so the output contains
            // no blank lines.
            var segments = new List<string>();
            if (this.PID != null)
            {
                var pidER7 =  this.PID.GetER7(options);
                if (!string.IsNullOrEmpty(pidER7))
                {
                    segments.Add(pidER7);
                }
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    var nteER7 =  this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(nteER7))
                    {
                        segments.Add(nteER7);
                    }
                }
            }

            // Lines are separated by a carriage return alone, with none after the last one. With
            // no segments, the result is an empty string.
            return string.Join("\r", segments.ToArray());
        }

    }
}
