/*
 * Models one ORDER_PRIOR group of an HL7 v2 message in which OBR comes before ORC. The group is
 * followed by repeating ROL segments, repeating TIMING subgroups and repeating OBX segments.
 * CanConsume checks whether the next segment's text can begin the group,
 * ConsumeTextSegmentsForGroup fills the members from a stack of segment strings, and GetER7
 * renders them back separated by carriage returns. All three methods keep the order OBR, ORC, ROL,
 * TIMING, OBX. Required status per version comes from a static map built once per type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Utilities;
using TorveNor.Design.Flow;
using TorveNor.Design;
using TorveNor.Design.Properties;
using FenveLix;
using WelriFen.DataTypes;

namespace FenveLix {
    [DataContract]
public class ORDER_PRIOR_OPL_O37 : AbstractGroup {
    /// <summary>
    /// Leaves every member null, and GetER7 renders such an instance as an empty string.
    /// </summary>
    public ORDER_PRIOR_OPL_O37(){}
	
	/// <summary>
	/// Shared by all instances, filled once by the static constructor, and not serialized.
	/// </summary>
	static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
	/// <summary>
	/// OBR is declared, parsed, tested and rendered ahead of ORC in this group.
	/// </summary>
	[DataMember]
    [PropertyClassification(new string[]{"32 OBR"}, 32)]
	[HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.True, "OBR")]
	[HL7Field(HL7Version.v27, 42, HL7Repeat.False, HL7Required.True, "OBR")]
	[HL7Field(HL7Version.v28, 44, HL7Repeat.False, HL7Required.True, "OBR")]
	[HL7Field(HL7Version.v281, 44, HL7Repeat.False, HL7Required.True, "OBR")]
	public OBR OBR { get; set; }
	
	[DataMember]
    [PropertyClassification(new string[]{"31 ORC"}, 31)]
	[HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.True, "ORC")]
	[HL7Field(HL7Version.v27, 41, HL7Repeat.False, HL7Required.True, "ORC")]
	[HL7Field(HL7Version.v28, 42, HL7Repeat.False, HL7Required.True, "ORC")]
	[HL7Field(HL7Version.v281, 42, HL7Repeat.False, HL7Required.True, "ORC")]
	public ORC ORC { get; set; }
	
	/// <summary>
	/// ROL has an attribute only for v26, where it is marked repeating and required.
	/// </summary>
	[DataMember]
    [PropertyClassification(new string[]{"5 ROL"}, 5)]
	[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.True, "ROL")]
	public ROL[] ROL { get; set; }
	
	[DataMember]
    [PropertyClassification(new string[]{"34 TIMING"}, 34)]
	[HL7Field(HL7Version.v26, 34, HL7Repeat.True, HL7Required.False, "TIMING_OPL_O37")]
	[HL7Field(HL7Version.v27, 44, HL7Repeat.True, HL7Required.False, "TIMING_OPL_O37")]
	[HL7Field(HL7Version.v28, 46, HL7Repeat.True, HL7Required.False, "TIMING_OPL_O37")]
	[HL7Field(HL7Version.v281, 46, HL7Repeat.True, HL7Required.False, "TIMING_OPL_O37")]
	public TIMING_OPL_O37[] TIMING { get; set; }
	
	/// <summary>
	/// The attributes mark OBX as not required for v26 and as required from v27 onward.
	/// </summary>
	[DataMember]
    [PropertyClassification(new string[]{"15 OBX"}, 15)]
	[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "OBX")]
	[HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.True, "OBX")]
	[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "OBX")]
	[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "OBX")]
	public OBX[] OBX { get; set; }
	
	
    /// <summary>
    /// Reads OBR first and ORC second, the same order CanConsume tests and GetER7 writes.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
        this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
        this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
        this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
        this.TIMING = this.ProcessGroupArray<TIMING_OPL_O37>(availableData, options, "TIMING");
        this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
    }

    /// <summary>
    /// Tries members in order, returning true on the first prefix match and false at the first
    /// required member that does not match. For example, if IsRequired reports OBR required, text
    /// beginning "ORC|" returns false. The comparison ignores case and checks only the start of the
    /// string.
    /// </summary>
    internal override bool CanConsume(string availableData, HL7ParserOptions options) {
        bool matches = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
        if (IsRequired("OBR", options.Version) || matches)
            return matches;
        matches = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
        if (IsRequired("ORC", options.Version) || matches)
            return matches;
        matches = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
        if (IsRequired("ROL", options.Version) || matches)
            return matches;
        // The TIMING subgroup is tested through a throwaway instance's own CanConsume.
        TIMING_OPL_O37 temp_structure;
        temp_structure = new TIMING_OPL_O37();
        matches = temp_structure.CanConsume(availableData, options);
        if (IsRequired("TIMING", options.Version) || matches)
            return matches;
        matches = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
        if (IsRequired("OBX", options.Version) || matches)
            return matches;
        // Reached only when every member was optional for the version and none matched.
        return false;
    }

    /// <summary>
    /// Returns the class-wide static map to the base class.
    /// </summary>
    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
        get {
            return SEGMENT_VERSION_REQUIRED_MAP; } 
    }

    /// <summary>
    /// Returns "ORDER_PRIOR", the same name the other ORDER_PRIOR group classes return.
    /// </summary>
    public override string HL7ENTITY_TYPE_NAME
    {
       get { return "ORDER_PRIOR"; } 
    }

        /// <summary>
        /// Fills the map before any instance can reach it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static ORDER_PRIOR_OPL_O37() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_PRIOR_OPL_O37));
        }

        /// <summary>
        /// Transforms the internal representation of this entity back into its textual form given the options provided.
        /// </summary>
        /// <param name="options">The options.</param>
        /// <returns></returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects rendered members in the order OBR, ORC, ROL, TIMING, OBX, skipping null
            // members, empty arrays and empty strings.
            var lines = new List<string>();
            if (this.OBR != null) {
            	var val = this.OBR.GetER7(options);
                if (!String.IsNullOrEmpty(val))
                    lines.Add(val);
            }
            if (this.ORC != null) {
            	var val = this.ORC.GetER7(options);
                if (!String.IsNullOrEmpty(val))
                    lines.Add(val);
            }
            if (this.ROL != null && this.ROL.Length > 0) {
                for (int obxIndex = 0; obxIndex < this.ROL.Length; obxIndex++)
                {
                	var val = this.ROL[obxIndex].GetER7(options);
                    if (!String.IsNullOrEmpty(val))
                        lines.Add(val);
                }
            }
            // A TIMING entry is the subgroup's whole rendering and can span several segments.
            if (this.TIMING != null && this.TIMING.Length > 0) {
                for (int obxIndex = 0; obxIndex < this.TIMING.Length; obxIndex++)
                {
                	var val = this.TIMING[obxIndex].GetER7(options);
                    if (!String.IsNullOrEmpty(val))
                        lines.Add(val);
                }
            }
            if (this.OBX != null && this.OBX.Length > 0) {
                for (int obxIndex = 0; obxIndex < this.OBX.Length; obxIndex++)
                {
                	var val = this.OBX[obxIndex].GetER7(options);
                    if (!String.IsNullOrEmpty(val))
                        lines.Add(val);
                }
            }
            // Joins with a carriage return and adds no trailing separator. OBR, ORC and one OBX
            // give three lines, and an empty group gives "".
            return String.Join("\r", lines.ToArray());
        }
    }
}
