/*
 * Models one ORDER_PRIOR group of an HL7 v2 message, carrying attributes only for v28 and v281.
 * The group holds an ORC, repeating PRT, an OBR, repeating TIMING_PRIOR subgroups, repeating NTE,
 * an optional single CTD and repeating OBSERVATION_PRIOR subgroups. CanConsume decides whether the
 * next segment's text can start the group. ConsumeTextSegmentsForGroup fills the members from a
 * stack of segment strings, and GetER7 renders them back joined by carriage returns. All three
 * methods share one member order, in which NTE comes after TIMING_PRIOR, and all three must stay
 * in step. Which members are required for each version comes from a static map built once per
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
public class ORDER_PRIOR_OMQ_O42 : AbstractGroup {
    /// <summary>
    /// Leaves every member null. GetER7 skips null members, so an unfilled instance renders as an
    /// empty string.
    /// </summary>
    public ORDER_PRIOR_OMQ_O42(){}
	
	/// <summary>
	/// One map for the whole class, filled in the static constructor. It is not a DataMember and so
	/// is not serialized with an instance.
	/// </summary>
	static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
	/// <summary>
	/// Every member in this class carries HL7Field attributes only for v28 and v281.
	/// </summary>
	[DataMember]
    [PropertyClassification(new string[]{"26 ORC"}, 26)]
	[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.True, "ORC")]
	[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.True, "ORC")]
	public ORC ORC { get; set; }
	
	[DataMember]
    [PropertyClassification(new string[]{"8 PRT"}, 8)]
	[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
	[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
	public PRT[] PRT { get; set; }
	
	/// <summary>
	/// The OBR number is 63 for v28 but 62 for v281, while the ORC and PRT numbers are the same in
	/// both versions. Each version's line has to be edited on its own.
	/// </summary>
	[DataMember]
    [PropertyClassification(new string[]{"63 OBR"}, 63)]
	[HL7Field(HL7Version.v28, 63, HL7Repeat.False, HL7Required.True, "OBR")]
	[HL7Field(HL7Version.v281, 62, HL7Repeat.False, HL7Required.True, "OBR")]
	public OBR OBR { get; set; }
	
	[DataMember]
    [PropertyClassification(new string[]{"64 TIMING_PRIOR"}, 64)]
	[HL7Field(HL7Version.v28, 64, HL7Repeat.True, HL7Required.False, "TIMING_PRIOR_OMQ_O42")]
	[HL7Field(HL7Version.v281, 63, HL7Repeat.True, HL7Required.False, "TIMING_PRIOR_OMQ_O42")]
	public TIMING_PRIOR_OMQ_O42[] TIMING_PRIOR { get; set; }
	
	[DataMember]
    [PropertyClassification(new string[]{"4 NTE"}, 4)]
	[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
	[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
	public NTE[] NTE { get; set; }
	
	/// <summary>
	/// CTD is a single segment that is not required, so it is read with the single-segment helper
	/// and rendered only when it is non-null.
	/// </summary>
	[DataMember]
    [PropertyClassification(new string[]{"31 CTD"}, 31)]
	[HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.False, "CTD")]
	[HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.False, "CTD")]
	public CTD CTD { get; set; }
	
	[DataMember]
    [PropertyClassification(new string[]{"71 OBSERVATION_PRIOR"}, 71)]
	[HL7Field(HL7Version.v28, 71, HL7Repeat.True, HL7Required.True, "OBSERVATION_PRIOR_OMQ_O42")]
	[HL7Field(HL7Version.v281, 70, HL7Repeat.True, HL7Required.True, "OBSERVATION_PRIOR_OMQ_O42")]
	public OBSERVATION_PRIOR_OMQ_O42[] OBSERVATION_PRIOR { get; set; }
	
	
    /// <summary>
    /// Reads the members in the order the HL7Field ordering and the other two methods use.
    /// Subgroups go through ProcessGroupArray and plain segments through the segment helpers, each
    /// keyed by the property name.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
        this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
        this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
        this.TIMING_PRIOR = this.ProcessGroupArray<TIMING_PRIOR_OMQ_O42>(availableData, options, "TIMING_PRIOR");
        this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        this.CTD = this.PopSegmentParseAndCheckRequired<CTD>(availableData, options, "CTD");
        this.OBSERVATION_PRIOR = this.ProcessGroupArray<OBSERVATION_PRIOR_OMQ_O42>(availableData, options, "OBSERVATION_PRIOR");
    }

    /// <summary>
    /// Reports whether the head of the data can begin this group. Members are tried in order. A
    /// prefix match returns true, and a miss returns false at once if IsRequired reports that
    /// member required for options.Version. For example, when ORC is required, text beginning
    /// "PRT|" returns false even though PRT is a member. A CTD line can be matched only when
    /// IsRequired treats ORC, PRT, OBR, TIMING_PRIOR and NTE as optional.
    /// </summary>
    internal override bool CanConsume(string availableData, HL7ParserOptions options) {
        bool matches = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
        if (IsRequired("ORC", options.Version) || matches)
            return matches;
        matches = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
        if (IsRequired("PRT", options.Version) || matches)
            return matches;
        matches = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
        if (IsRequired("OBR", options.Version) || matches)
            return matches;
        // The subgroup is tested by a throwaway instance, whose CanConsume checks its own leading
        // members.
        TIMING_PRIOR_OMQ_O42 temp_structure;
        temp_structure = new TIMING_PRIOR_OMQ_O42();
        matches = temp_structure.CanConsume(availableData, options);
        if (IsRequired("TIMING_PRIOR", options.Version) || matches)
            return matches;
        // NTE is tested only after TIMING_PRIOR has failed as optional, which matches the position
        // NTE has in parsing and rendering.
        matches = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
        if (IsRequired("NTE", options.Version) || matches)
            return matches;
        matches = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
        if (IsRequired("CTD", options.Version) || matches)
            return matches;
        OBSERVATION_PRIOR_OMQ_O42 temp_structure1;
        temp_structure1 = new OBSERVATION_PRIOR_OMQ_O42();
        matches = temp_structure1.CanConsume(availableData, options);
        if (IsRequired("OBSERVATION_PRIOR", options.Version) || matches)
            return matches;
        // Reached only when every member is optional for the version and nothing matched.
        return false;
    }

    /// <summary>
    /// Gives the base class this type's shared static map.
    /// </summary>
    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
        get {
            return SEGMENT_VERSION_REQUIRED_MAP; } 
    }

    /// <summary>
    /// Returns "ORDER_PRIOR", the same entity name as the other ORDER_PRIOR group classes, not the
    /// class name.
    /// </summary>
    public override string HL7ENTITY_TYPE_NAME
    {
       get { return "ORDER_PRIOR"; } 
    }

        /// <summary>
        /// Runs once, before any instance can read the map through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static ORDER_PRIOR_OMQ_O42() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_PRIOR_OMQ_O42));
        }

        /// <summary>
        /// Transforms the internal representation of this entity back into its textual form given the options provided.
        /// </summary>
        /// <param name="options">The options.</param>
        /// <returns></returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Builds one entry per present member, in declaration order. Null members, empty
            // arrays and empty renderings add nothing.
            var lines = new List<string>();
            if (this.ORC != null) {
            	var val = this.ORC.GetER7(options);
                if (!String.IsNullOrEmpty(val))
                    lines.Add(val);
            }
            if (this.PRT != null && this.PRT.Length > 0) {
                for (int obxIndex = 0; obxIndex < this.PRT.Length; obxIndex++)
                {
                	var val = this.PRT[obxIndex].GetER7(options);
                    if (!String.IsNullOrEmpty(val))
                        lines.Add(val);
                }
            }
            if (this.OBR != null) {
            	var val = this.OBR.GetER7(options);
                if (!String.IsNullOrEmpty(val))
                    lines.Add(val);
            }
            // Each subgroup entry can hold several segments already joined by that subgroup's own
            // GetER7.
            if (this.TIMING_PRIOR != null && this.TIMING_PRIOR.Length > 0) {
                for (int obxIndex = 0; obxIndex < this.TIMING_PRIOR.Length; obxIndex++)
                {
                	var val = this.TIMING_PRIOR[obxIndex].GetER7(options);
                    if (!String.IsNullOrEmpty(val))
                        lines.Add(val);
                }
            }
            if (this.NTE != null && this.NTE.Length > 0) {
                for (int obxIndex = 0; obxIndex < this.NTE.Length; obxIndex++)
                {
                	var val = this.NTE[obxIndex].GetER7(options);
                    if (!String.IsNullOrEmpty(val))
                        lines.Add(val);
                }
            }
            // CTD is rendered only when it was set, since it is a single optional segment.
            if (this.CTD != null) {
            	var val = this.CTD.GetER7(options);
                if (!String.IsNullOrEmpty(val))
                    lines.Add(val);
            }
            if (this.OBSERVATION_PRIOR != null && this.OBSERVATION_PRIOR.Length > 0) {
                for (int obxIndex = 0; obxIndex < this.OBSERVATION_PRIOR.Length; obxIndex++)
                {
                	var val = this.OBSERVATION_PRIOR[obxIndex].GetER7(options);
                    if (!String.IsNullOrEmpty(val))
                        lines.Add(val);
                }
            }
            // Joins the entries with a carriage return and adds no trailing one. ORC, OBR and two
            // PRT give four lines with three separators, and an empty group gives "".
            return String.Join("\r", lines.ToArray());
        }
    }
}
