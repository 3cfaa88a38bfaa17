/*
 * Models one ORDER group of an HL7 v2 message, with attributes for versions v23 through v27. It
 * holds an ORC segment followed by repeating ORDER_DETAIL subgroups. CanConsume checks the next
 * segment's text, ConsumeTextSegmentsForGroup fills ORC and then ORDER_DETAIL from a stack of
 * segment strings, and GetER7 renders the same two members in the same order, joined by carriage
 * returns. Required status per version comes from a static map built once per type.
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
public class ORDER_PRR_PC5 : AbstractGroup {
    /// <summary>
    /// Leaves both members null, and GetER7 then returns an empty string.
    /// </summary>
    public ORDER_PRR_PC5(){}
	
	/// <summary>
	/// Class-wide map filled once by the static constructor and left out of serialization.
	/// </summary>
	static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
	/// <summary>
	/// ORC is marked single and required in every listed version from v23 to v27.
	/// </summary>
	[DataMember]
    [PropertyClassification(new string[]{"94 ORC"}, 94)]
	[HL7Field(HL7Version.v23, 94, HL7Repeat.False, HL7Required.True, "ORC")]
	[HL7Field(HL7Version.v231, 97, HL7Repeat.False, HL7Required.True, "ORC")]
	[HL7Field(HL7Version.v24, 97, HL7Repeat.False, HL7Required.True, "ORC")]
	[HL7Field(HL7Version.v25, 43, HL7Repeat.False, HL7Required.True, "ORC")]
	[HL7Field(HL7Version.v251, 43, HL7Repeat.False, HL7Required.True, "ORC")]
	[HL7Field(HL7Version.v26, 44, HL7Repeat.False, HL7Required.True, "ORC")]
	[HL7Field(HL7Version.v27, 44, HL7Repeat.False, HL7Required.True, "ORC")]
	public ORC ORC { get; set; }
	
	/// <summary>
	/// The attributes mark ORDER_DETAIL as repeating only for v231 and as not required in every
	/// listed version.
	/// </summary>
	[DataMember]
    [PropertyClassification(new string[]{"95 ORDER_DETAIL"}, 95)]
	[HL7Field(HL7Version.v23, 95, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PRR_PC5")]
	[HL7Field(HL7Version.v231, 98, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_PRR_PC5")]
	[HL7Field(HL7Version.v24, 98, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PRR_PC5")]
	[HL7Field(HL7Version.v25, 44, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PRR_PC5")]
	[HL7Field(HL7Version.v251, 44, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PRR_PC5")]
	[HL7Field(HL7Version.v26, 45, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PRR_PC5")]
	[HL7Field(HL7Version.v27, 45, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PRR_PC5")]
	public ORDER_DETAIL_PRR_PC5[] ORDER_DETAIL { get; set; }
	
	
    /// <summary>
    /// Parses ORC first, then collects ORDER_DETAIL subgroups through ProcessGroupArray, keyed by
    /// the property name.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
        this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
        this.ORDER_DETAIL = this.ProcessGroupArray<ORDER_DETAIL_PRR_PC5>(availableData, options, "ORDER_DETAIL");
    }

    /// <summary>
    /// When IsRequired reports ORC required for options.Version, only text starting with "ORC" (in
    /// any case) returns true, and anything else returns false before ORDER_DETAIL is tried. The
    /// subgroup check is reached only when ORC is optional and did not match.
    /// </summary>
    internal override bool CanConsume(string availableData, HL7ParserOptions options) {
        bool matches = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
        if (IsRequired("ORC", options.Version) || matches)
            return matches;
        // Tests the subgroup through a throwaway instance's own CanConsume.
        ORDER_DETAIL_PRR_PC5 temp_structure;
        temp_structure = new ORDER_DETAIL_PRR_PC5();
        matches = temp_structure.CanConsume(availableData, options);
        if (IsRequired("ORDER_DETAIL", options.Version) || matches)
            return matches;
        // Reached only when both members were optional and neither matched.
        return false;
    }

    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
        get {
            return SEGMENT_VERSION_REQUIRED_MAP; } 
    }

    /// <summary>
    /// Returns "ORDER" as the entity name, not the class name.
    /// </summary>
    public override string HL7ENTITY_TYPE_NAME
    {
       get { return "ORDER"; } 
    }

        /// <summary>
        /// Runs once per type, before any instance can read the map.
        /// </summary>
        static ORDER_PRR_PC5() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_PRR_PC5));
        }

        /// <summary>
        /// Transforms the internal representation of this entity back into its textual form given the options provided.
        /// </summary>
        /// <param name="options">The options.</param>
        /// <returns></returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Adds ORC when it is set and renders non-empty, then adds each ORDER_DETAIL rendering
            // in array order.
            var lines = new List<string>();
            if (this.ORC != null) {
            	var val = this.ORC.GetER7(options);
                if (!String.IsNullOrEmpty(val))
                    lines.Add(val);
            }
            // Each ORDER_DETAIL entry is one subgroup's full rendering and may contain several
            // segments.
            if (this.ORDER_DETAIL != null && this.ORDER_DETAIL.Length > 0) {
                for (int obxIndex = 0; obxIndex < this.ORDER_DETAIL.Length; obxIndex++)
                {
                	var val = this.ORDER_DETAIL[obxIndex].GetER7(options);
                    if (!String.IsNullOrEmpty(val))
                        lines.Add(val);
                }
            }
            // Joins with a carriage return and adds no trailing one. ORC plus two details gives
            // three entries with two separators.
            return String.Join("\r", lines.ToArray());
        }
    }
}
