/*
 * Models one ORDER_PRIOR group of an HL7 v2 message: an ORC and an OBR segment, repeating NTE
 * segments, and repeating TIMING_PRIOR and OBSERVATION_PRIOR subgroups. CanConsume decides from
 * the text of the next segment whether this group can start there. ConsumeTextSegmentsForGroup
 * then fills the members from a stack of segment strings, and GetER7 writes them back as text
 * separated by carriage returns. All three methods walk the members in the same order (ORC, OBR,
 * NTE, TIMING_PRIOR, OBSERVATION_PRIOR), so a change to that order must be made in all three.
 * Which members count as required for each version comes from a static map that is built once per
 * type.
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
public class ORDER_PRIOR_OML_O35 : AbstractGroup {
    /// <summary>
    /// The parameterless constructor leaves every member null. GetER7 treats null members as
    /// absent, so an instance that has not been parsed renders as an empty string.
    /// </summary>
    public ORDER_PRIOR_OML_O35(){}
	
	/// <summary>
	/// Shared by every instance of this class and filled once by the static constructor. It is not
	/// a DataMember, so data-contract serialization leaves it out.
	/// </summary>
	static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
	/// <summary>
	/// The HL7Field attributes mark ORC as single and required in every listed version from v25 to
	/// v281. The per-version numbers differ from one version to the next, so supporting another
	/// version needs its own attribute line.
	/// </summary>
	[DataMember]
    [PropertyClassification(new string[]{"27 ORC"}, 27)]
	[HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.True, "ORC")]
	[HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.True, "ORC")]
	[HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.True, "ORC")]
	[HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.True, "ORC")]
	[HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.True, "ORC")]
	[HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.True, "ORC")]
	public ORC ORC { get; set; }
	
	[DataMember]
    [PropertyClassification(new string[]{"33 OBR"}, 33)]
	[HL7Field(HL7Version.v25, 33, HL7Repeat.False, HL7Required.True, "OBR")]
	[HL7Field(HL7Version.v251, 33, HL7Repeat.False, HL7Required.True, "OBR")]
	[HL7Field(HL7Version.v26, 34, HL7Repeat.False, HL7Required.True, "OBR")]
	[HL7Field(HL7Version.v27, 40, HL7Repeat.False, HL7Required.True, "OBR")]
	[HL7Field(HL7Version.v28, 41, HL7Repeat.False, HL7Required.True, "OBR")]
	[HL7Field(HL7Version.v281, 41, HL7Repeat.False, HL7Required.True, "OBR")]
	public OBR OBR { get; set; }
	
	[DataMember]
    [PropertyClassification(new string[]{"3 NTE"}, 3)]
	[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
	[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
	[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
	[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
	[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
	[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
	public NTE[] NTE { get; set; }
	
	[DataMember]
    [PropertyClassification(new string[]{"56 TIMING_PRIOR"}, 56)]
	[HL7Field(HL7Version.v25, 56, HL7Repeat.True, HL7Required.False, "TIMING_PRIOR_OML_O35")]
	[HL7Field(HL7Version.v251, 56, HL7Repeat.True, HL7Required.False, "TIMING_PRIOR_OML_O35")]
	[HL7Field(HL7Version.v26, 59, HL7Repeat.True, HL7Required.False, "TIMING_PRIOR_OML_O35")]
	[HL7Field(HL7Version.v27, 68, HL7Repeat.True, HL7Required.False, "TIMING_PRIOR_OML_O35")]
	[HL7Field(HL7Version.v28, 71, HL7Repeat.True, HL7Required.False, "TIMING_PRIOR_OML_O35")]
	[HL7Field(HL7Version.v281, 71, HL7Repeat.True, HL7Required.False, "TIMING_PRIOR_OML_O35")]
	public TIMING_PRIOR_OML_O35[] TIMING_PRIOR { get; set; }
	
	/// <summary>
	/// The attributes mark OBSERVATION_PRIOR as not required for v25 and v251 but required from v26
	/// onward.
	/// </summary>
	[DataMember]
    [PropertyClassification(new string[]{"60 OBSERVATION_PRIOR"}, 60)]
	[HL7Field(HL7Version.v25, 60, HL7Repeat.True, HL7Required.False, "OBSERVATION_PRIOR_OML_O35")]
	[HL7Field(HL7Version.v251, 60, HL7Repeat.True, HL7Required.False, "OBSERVATION_PRIOR_OML_O35")]
	[HL7Field(HL7Version.v26, 63, HL7Repeat.True, HL7Required.True, "OBSERVATION_PRIOR_OML_O35")]
	[HL7Field(HL7Version.v27, 72, HL7Repeat.True, HL7Required.True, "OBSERVATION_PRIOR_OML_O35")]
	[HL7Field(HL7Version.v28, 75, HL7Repeat.True, HL7Required.True, "OBSERVATION_PRIOR_OML_O35")]
	[HL7Field(HL7Version.v281, 75, HL7Repeat.True, HL7Required.True, "OBSERVATION_PRIOR_OML_O35")]
	public OBSERVATION_PRIOR_OML_O35[] OBSERVATION_PRIOR { get; set; }
	
	
    /// <summary>
    /// Fills the members in the same order that CanConsume tests them and GetER7 writes them. Plain
    /// segments go through the segment helpers, and the two subgroups go through ProcessGroupArray;
    /// each call is given the property name as its key.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
        this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
        this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
        this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        this.TIMING_PRIOR = this.ProcessGroupArray<TIMING_PRIOR_OML_O35>(availableData, options, "TIMING_PRIOR");
        this.OBSERVATION_PRIOR = this.ProcessGroupArray<OBSERVATION_PRIOR_OML_O35>(availableData, options, "OBSERVATION_PRIOR");
    }

    /// <summary>
    /// Reports whether the head of the data can begin this group. Members are tried in order. A
    /// match returns true at once, and a miss returns false at once when IsRequired reports that
    /// member required for options.Version; only a miss on an optional member moves on to the next
    /// check. For example, with ORC required, text beginning "OBR|" returns false without OBR being
    /// tested. Text beginning "orc|" returns true, because the comparison ignores case and looks
    /// only at the prefix.
    /// </summary>
    internal override bool CanConsume(string availableData, HL7ParserOptions options) {
        bool matches = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
        if (IsRequired("ORC", options.Version) || matches)
            return matches;
        matches = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
        if (IsRequired("OBR", options.Version) || matches)
            return matches;
        matches = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
        if (IsRequired("NTE", options.Version) || matches)
            return matches;
        // A subgroup is tested by creating a throwaway instance and calling its own CanConsume, so
        // the check descends into that subgroup's leading members.
        TIMING_PRIOR_OML_O35 temp_structure;
        temp_structure = new TIMING_PRIOR_OML_O35();
        matches = temp_structure.CanConsume(availableData, options);
        if (IsRequired("TIMING_PRIOR", options.Version) || matches)
            return matches;
        OBSERVATION_PRIOR_OML_O35 temp_structure1;
        temp_structure1 = new OBSERVATION_PRIOR_OML_O35();
        matches = temp_structure1.CanConsume(availableData, options);
        if (IsRequired("OBSERVATION_PRIOR", options.Version) || matches)
            return matches;
        // Reached only when every member was optional for this version and none of them matched.
        return false;
    }

    /// <summary>
    /// Hands the base class this type's single static map rather than one map per instance.
    /// </summary>
    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
        get {
            return SEGMENT_VERSION_REQUIRED_MAP; } 
    }

    /// <summary>
    /// The entity name is "ORDER_PRIOR" rather than the class name, so it is the same name the
    /// other ORDER_PRIOR group classes return.
    /// </summary>
    public override string HL7ENTITY_TYPE_NAME
    {
       get { return "ORDER_PRIOR"; } 
    }

        /// <summary>
        /// The static constructor runs before any instance exists, so the map is filled before
        /// MAP_OF_SEGMENT_TO_REQUIRED can be read through an instance.
        /// </summary>
        static ORDER_PRIOR_OML_O35() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_PRIOR_OML_O35));
        }

        /// <summary>
        /// Transforms the internal representation of this entity back into its textual form given the options provided.
        /// </summary>
        /// <param name="options">The options.</param>
        /// <returns></returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects one rendered string per present member. Null members and empty renderings
            // are skipped, so no blank segment lines appear.
            var lines = new List<string>();
            if (this.ORC != null) {
            	var val = this.ORC.GetER7(options);
                if (!String.IsNullOrEmpty(val))
                    lines.Add(val);
            }
            if (this.OBR != null) {
            	var val = this.OBR.GetER7(options);
                if (!String.IsNullOrEmpty(val))
                    lines.Add(val);
            }
            // A repeating member is rendered only when the array is non-null and non-empty, and
            // its elements are rendered in array order.
            if (this.NTE != null && this.NTE.Length > 0) {
                for (int obxIndex = 0; obxIndex < this.NTE.Length; obxIndex++)
                {
                	var val = this.NTE[obxIndex].GetER7(options);
                    if (!String.IsNullOrEmpty(val))
                        lines.Add(val);
                }
            }
            // Each subgroup's rendering is added as one entry, and that entry may itself span
            // several segments.
            if (this.TIMING_PRIOR != null && this.TIMING_PRIOR.Length > 0) {
                for (int obxIndex = 0; obxIndex < this.TIMING_PRIOR.Length; obxIndex++)
                {
                	var val = this.TIMING_PRIOR[obxIndex].GetER7(options);
                    if (!String.IsNullOrEmpty(val))
                        lines.Add(val);
                }
            }
            if (this.OBSERVATION_PRIOR != null && this.OBSERVATION_PRIOR.Length > 0) {
                for (int obxIndex = 0; obxIndex < this.OBSERVATION_PRIOR.Length; obxIndex++)
                {
                	var val = this.OBSERVATION_PRIOR[obxIndex].GetER7(options);
                    if (!String.IsNullOrEmpty(val))
                        lines.Add(val);
                }
            }
            // Joins with a bare carriage return and adds no trailing separator. For example, ORC
            // and OBR plus one NTE give three lines and two separators.
            return String.Join("\r", lines.ToArray());
        }
    }
}
