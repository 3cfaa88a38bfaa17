/*
 * Represents an HL7 group of one IVT segment followed by repeated ILT and NTE segments, used as an
 * element of a material item record's MATERIAL_LOCATION array. When the record tests a line, it
 * asks a new instance of this class through CanConsume, so an IVT line is what normally opens the
 * group. ConsumeTextSegmentsForGroup pops IVT, then ILT lines, then NTE lines, from the stack
 * shared with the parser. GetER7 writes them back in that order with carriage returns between
 * segments.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using FenveLix;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{

    [DataContract]
    public class MATERIAL_LOCATION_MFN_M16 : AbstractGroup
    {
        /// <summary>
        /// Built once by the static constructor and exposed through MAP_OF_SEGMENT_TO_REQUIRED for
        /// every instance.
        /// </summary>
        private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Declared single and required with the same settings in v26, v27, v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("21 IVT", 21)]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.True, nameof(IVT))]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.True, nameof(IVT))]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, nameof(IVT))]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.True, nameof(IVT))]
        public IVT IVT { get; set; }

        /// <summary>
        /// Repeating and optional in all four declared versions; holds every ILT line consumed for
        /// this location.
        /// </summary>
        [DataMember]
        [PropertyClassification("22 ILT", 22)]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, nameof(ILT))]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, nameof(ILT))]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, nameof(ILT))]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, nameof(ILT))]
        public ILT[] ILT { get; set; }

        [DataMember]
        [PropertyClassification("8 NTE", 8)]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, nameof(NTE))]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, nameof(NTE))]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, nameof(NTE))]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, nameof(NTE))]
        public NTE[] NTE { get; set; }


        /// <summary>
        /// All three calls draw on one stack, so the order IVT, ILT, NTE must match the segment
        /// order in the text.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.IVT = this.PopSegmentParseAndCheckRequired<IVT>(availableData, options, nameof(IVT));
            this.ILT = this.PopSegmentParseAndCheckRequiredArray<ILT>(availableData, options, nameof(ILT));
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, nameof(NTE));
        }

        /// <summary>
        /// A member counts when IsRequired reports it for options.Version or the line begins with
        /// its name, ignoring case, and the result is then whether the line begins with that name.
        /// Example: with IVT reported required, "ILT|1" returns false, so a stray ILT line cannot
        /// start a new location group.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if (this.IsRequired(nameof(IVT), options.Version) || availableData.StartsWith(nameof(IVT), System.StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith(nameof(IVT), System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired(nameof(ILT), options.Version) || availableData.StartsWith(nameof(ILT), System.StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith(nameof(ILT), System.StringComparison.OrdinalIgnoreCase);
            // Equivalent to testing whether the line starts with NTE, since a false condition also
            // gives false.
            return this.IsRequired(nameof(NTE), options.Version) || availableData.StartsWith(nameof(NTE), System.StringComparison.OrdinalIgnoreCase) ? availableData.StartsWith(nameof(NTE), System.StringComparison.OrdinalIgnoreCase) : false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "MATERIAL_LOCATION";

        /// <summary>
        /// Runs once before the type is first used; the new dictionary is stored in the field and
        /// filled by SetupStaticPropertyMap for this type.
        /// </summary>
        static MATERIAL_LOCATION_MFN_M16() => SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>(), typeof(MATERIAL_LOCATION_MFN_M16));

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> strs = new List<string>();
            // A null IVT or an empty rendering contributes no line.
            if (IVT != null)
            {
                string er7 = IVT.GetER7(options);
                if (!string.IsNullOrEmpty(er7))
                {
                    strs.Add(er7);
                }
            }
            // Each ILT is added in array order, skipping elements that render to an empty string.
            if (ILT != null && (int)ILT.Length > 0)
            {
                for (int i = 0; i < (int)ILT.Length; i++)
                {
                    string gER70 = ILT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(gER70))
                    {
                        strs.Add(gER70);
                    }
                }
            }
            if (NTE != null && (int)NTE.Length > 0)
            {
                for (int j = 0; j < (int)NTE.Length; j++)
                {
                    string strs1 = NTE[j].GetER7(options);
                    if (!string.IsNullOrEmpty(strs1))
                    {
                        strs.Add(strs1);
                    }
                }
            }
            // Carriage returns separate the segments with none after the last; an empty list
            // yields an empty string.
            return string.Join("\r", strs.ToArray());
        }
    }
}
