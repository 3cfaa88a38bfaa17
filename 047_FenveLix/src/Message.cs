/* This file is generated */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen;
using WelriFen.DataTypes;
using FenveLix;

namespace FenveLix
{

    /// <summary>
    /// Five HL7 group classes each model an order-detail group: an OBR segment, repeating NTE and
    /// VAR segments, and a nested order-observation group. One variant also carries an Hxx segment
    /// between OBR and NTE. A parent parser first calls CanConsume with the next segment's text to
    /// ask whether the group can start there. It then calls ConsumeTextSegmentsForGroup, which
    /// takes the group's parts off a shared stack in declaration order. Which parts are required
    /// for an HL7 version comes from a static map that each class fills once from its own type.
    /// GetER7 walks the same members in the same order and joins their non-empty text with carriage
    /// returns.
    /// </summary>
    [DataContract]
    public class ORDER_DETAIL_PPG_PCH : AbstractGroup
    {
        /// <summary>
        /// This map belongs to the class, not to an instance. Every ORDER_DETAIL_PPG_PCH object
        /// reads this one dictionary through MAP_OF_SEGMENT_TO_REQUIRED, and it stays null until
        /// the static constructor below assigns it.
        /// </summary>
        static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Observation Request
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("103 OBR", 103)]
        [HL7Field(HL7Version.v23, 103, HL7Repeat.False, HL7Required.True, "OBR")]
        
        public OBR OBR { get; set; }
       
        /// <summary>
        /// Notes And Comments (for Order Detail (PPG)
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("13 NTE", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        
        public NTE[] NTE { get; set; }
       
        /// <summary>
        /// Variance
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("18 VAR", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        
        public VAR[] VAR { get; set; }
    
        /// <summary>
        /// Holds zero or more nested observation groups. ProcessGroupArray fills it during parsing
        /// and GetER7 reads it back, so the element type must stay ORDER_OBSERVATION_PPG_PCH in the
        /// property, the parse call and CanConsume.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("114 ORDER_OBSERVATION", 114)]
        [HL7Field(HL7Version.v23, 114, HL7Repeat.True , HL7Required.False, "ORDER_OBSERVATION_PPG_PCH")]
        public ORDER_OBSERVATION_PPG_PCH[] ORDER_OBSERVATION { get; set; }
        /// <summary>
        /// Fills this group from the stack of segment text shared with the parent. Each call below
        /// reads from that one stack, so the calls must follow the order OBR, NTE, VAR, then the
        /// nested group. Moving one would make it meet a segment that belongs to a different
        /// member.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // OBR is a single segment. The name "OBR" is the key the helper uses to check, for
            // options.Version, whether the segment is required.
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR >(availableData,options, "OBR");
            // The Array form of the helper is used because NTE repeats, so the property receives
            // an NTE[] rather than one segment.
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE >(availableData,options, "NTE");
            // VAR is read after NTE to match the declared order, and it also uses the array form
            // because it repeats.
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR >(availableData,options, "VAR");
            // The nested group is parsed last. The type argument picks which group class is built,
            // and "ORDER_OBSERVATION" is the key looked up in the required map.
            ORDER_OBSERVATION = this.ProcessGroupArray<ORDER_OBSERVATION_PPG_PCH>(availableData, options, "ORDER_OBSERVATION");
        }
        /// <summary>
        /// Decides whether this group can begin at the given segment text, testing members in the
        /// same order the parse uses. The first member that is either required for options.Version
        /// or matching the text settles the answer. Optional members that do not match are skipped.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The prefix test is ordinal and ignores case, so "obr|1" matches as well as "OBR|1".
            // Only the first three characters are compared.
            bool segmentMatch_Optional__OBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            // If OBR is required, the answer is simply whether the text starts with OBR. For
            // example, "NTE|1|x" returns false here. If OBR is optional, that same text falls
            // through, and the NTE test below returns true.
            if (IsRequired("OBR", options.Version) || segmentMatch_Optional__OBR)
                return segmentMatch_Optional__OBR;

            // NTE is tested only when OBR is optional for this version and the text did not start
            // with OBR.
            bool segmentMatch_Optional__NTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || segmentMatch_Optional__NTE)
                return segmentMatch_Optional__NTE;

            // VAR is reached only when both OBR and NTE were optional and unmatched.
            bool segmentMatch_Optional__VAR = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version) || segmentMatch_Optional__VAR)
                return segmentMatch_Optional__VAR;
            // A temporary instance is created only to ask the nested group's own CanConsume.
            // Creating it also runs that type's static constructor if it has not run yet.
            ORDER_OBSERVATION_PPG_PCH Temp__ORDER_OBSERVATION = new ORDER_OBSERVATION_PPG_PCH();
            bool groupMatch__ORDER_OBSERVATION = Temp__ORDER_OBSERVATION.CanConsume(availableData, options);
            // The nested group follows the same rule as a segment: if it is required, its answer
            // is final; if it is optional and does not match, control falls to the final false.
            if (IsRequired("ORDER_OBSERVATION", options.Version) || groupMatch__ORDER_OBSERVATION)
                return groupMatch__ORDER_OBSERVATION;
            // Reached only when OBR, NTE, VAR and the nested group are all optional for this
            // version and none of them matches the text.
            return false;
        }
        /// <summary>
        /// Gives the base class this type's own static map, so IsRequired lookups use the entries
        /// set up for ORDER_DETAIL_PPG_PCH and not those of a sibling group.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return ORDER_DETAIL_PPG_PCH.SEGMENT_VERSION_REQUIRED_MAP; } }

        /// <summary>
        /// All five variants report the same name "ORDER_DETAIL", so this string cannot tell them
        /// apart; only the class type does.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER_DETAIL"; } }

        /// <summary>
        /// The runtime runs this once per type, before the first instance is created or a static
        /// member is used. As a result, the map is filled before any CanConsume or parse call on
        /// this class.
        /// </summary>
        static ORDER_DETAIL_PPG_PCH()
        {
            // A fresh, empty dictionary is assigned first so the setup routine has a target to
            // fill.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // The typeof argument tells the setup routine which class to read. If this block were
            // copied into another class without changing the type, that class's map would be
            // filled with this class's entries.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_PPG_PCH));
        }

        
            
            
/// <summary>
/// Writes the group back out as ER7 text, emitting members in the same order the parse reads them:
/// OBR first, then NTE, VAR and finally the nested group.
/// </summary>
public override string GetER7(HL7ParserOptions options){
    // Collects one entry per rendered segment or nested group; the separator is added only by the
    // final join.
    List<string> lines = new List<string>();
    if (this.OBR != null){
        string line = this.OBR.GetER7(options);
        // Members that render to null or "" add no entry, so they leave no blank segment and no
        // doubled separator in the output.
        if (!string.IsNullOrEmpty(line))
            lines.Add(line);
    }
    // A null array and an empty array are treated alike, and both contribute nothing.
    if (this.NTE != null && this.NTE.Length > 0){
        for(int i = 0; i < this.NTE.Length; i++){
            string line = this.NTE[i].GetER7(options);
            if (!string.IsNullOrEmpty(line))
                lines.Add(line);
        }
    }
    // VAR entries are added after every NTE entry, keeping the segment order of the parse.
    if (this.VAR != null && this.VAR.Length > 0){
        for(int i = 0; i < this.VAR.Length; i++){
            string line = this.VAR[i].GetER7(options);
            if (!string.IsNullOrEmpty(line))
                lines.Add(line);
        }
    }
    if (this.ORDER_OBSERVATION != null && this.ORDER_OBSERVATION.Length > 0){
        for(int i = 0; i < this.ORDER_OBSERVATION.Length; i++){
            // Each nested group returns its own text, possibly several segments already joined.
            // That text is added here as one entry, so it stays together in the output.
            string line = this.ORDER_OBSERVATION[i].GetER7(options);
            if (!string.IsNullOrEmpty(line))
                lines.Add(line);
        }
    }
    // Carriage return is the ER7 segment separator, and none is added after the last entry. For
    // example, an OBR plus two NTE produce "OBR…\rNTE…\rNTE…", and a group whose members are all
    // null produces "".
    return string.Join("\r", lines.ToArray());
}}

    /// <summary>
    /// Has the same shape and parse order as ORDER_DETAIL_PPG_PCH. The only difference is that its
    /// nested observation group is of type ORDER_OBSERVATION_PPG_PCJ.
    /// </summary>
    [DataContract]
    public class ORDER_DETAIL_PPG_PCJ : AbstractGroup
    {
        /// <summary>
        /// This map is separate from PCH's even though the contents are shaped alike, because each
        /// class assigns its own static field.
        /// </summary>
        static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Observation Request
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("103 OBR", 103)]
        [HL7Field(HL7Version.v23, 103, HL7Repeat.False, HL7Required.True, "OBR")]
        
        public OBR OBR { get; set; }
       
        /// <summary>
        /// Notes And Comments (for Order Detail (PPG)
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("13 NTE", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        
        public NTE[] NTE { get; set; }
       
        /// <summary>
        /// Variance
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("18 VAR", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        
        public VAR[] VAR { get; set; }
    
        /// <summary>
        /// The element type here is the PCJ observation group. It must stay aligned with the
        /// ProcessGroupArray type argument and the temporary instance in CanConsume.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("114 ORDER_OBSERVATION", 114)]
        [HL7Field(HL7Version.v23, 114, HL7Repeat.True , HL7Required.False, "ORDER_OBSERVATION_PPG_PCJ")]
        public ORDER_OBSERVATION_PPG_PCJ[] ORDER_OBSERVATION { get; set; }
        /// <summary>
        /// The stack is shared with the parent and any sibling groups, so whatever this method
        /// leaves on it is what the parent sees next.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // OBR is taken first, as the group's leading segment.
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR >(availableData,options, "OBR");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE >(availableData,options, "NTE");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR >(availableData,options, "VAR");
            // The nested groups are parsed last, so any NTE or VAR segments must come before them
            // in the input.
            ORDER_OBSERVATION = this.ProcessGroupArray<ORDER_OBSERVATION_PPG_PCJ>(availableData, options, "ORDER_OBSERVATION");
        }
        /// <summary>
        /// The decision order here must match the parse order below, or the group could claim a
        /// segment that its parse would then handle differently.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Case-insensitive three-character prefix test, as in the PCH variant.
            bool segmentMatch_Optional__OBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            // A required OBR ends the search at once with the OBR match result.
            if (IsRequired("OBR", options.Version) || segmentMatch_Optional__OBR)
                return segmentMatch_Optional__OBR;

            // Reached only if OBR is optional and did not match.
            bool segmentMatch_Optional__NTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || segmentMatch_Optional__NTE)
                return segmentMatch_Optional__NTE;

            // Reached only if OBR and NTE are both optional and neither matched.
            bool segmentMatch_Optional__VAR = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version) || segmentMatch_Optional__VAR)
                return segmentMatch_Optional__VAR;
            // Creating this instance is enough to set up the PCJ observation type's static state
            // before its CanConsume is asked.
            ORDER_OBSERVATION_PPG_PCJ Temp__ORDER_OBSERVATION = new ORDER_OBSERVATION_PPG_PCJ();
            bool groupMatch__ORDER_OBSERVATION = Temp__ORDER_OBSERVATION.CanConsume(availableData, options);
            // A matching nested group lets the order detail start without any OBR, NTE or VAR, but
            // only when all three are optional for the version.
            if (IsRequired("ORDER_OBSERVATION", options.Version) || groupMatch__ORDER_OBSERVATION)
                return groupMatch__ORDER_OBSERVATION;
            // Reached only if every member was optional and unmatched.
            return false;
        }
        /// <summary>
        /// Returns the PCJ map, so requirement lookups for this class never read PCH's entries.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return ORDER_DETAIL_PPG_PCJ.SEGMENT_VERSION_REQUIRED_MAP; } }

        /// <summary>
        /// Reports the same entity name as its sibling variants.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER_DETAIL"; } }

        /// <summary>
        /// Runs once for ORDER_DETAIL_PPG_PCJ before its first use.
        /// </summary>
        static ORDER_DETAIL_PPG_PCJ()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // The type argument must name this class so that its own members are read into its own
            // map.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_PPG_PCJ));
        }

        
            
            
/// <summary>
/// Produces the group's ER7 text in parse order, dropping members that are null or render to an
/// empty string.
/// </summary>
public override string GetER7(HL7ParserOptions options){
    List<string> lines = new List<string>();
    if (this.OBR != null){
        string line = this.OBR.GetER7(options);
        if (!string.IsNullOrEmpty(line))
            lines.Add(line);
    }
    // Each NTE adds at most one entry; elements that render to an empty string are skipped.
    if (this.NTE != null && this.NTE.Length > 0){
        for(int i = 0; i < this.NTE.Length; i++){
            string line = this.NTE[i].GetER7(options);
            if (!string.IsNullOrEmpty(line))
                lines.Add(line);
        }
    }
    if (this.VAR != null && this.VAR.Length > 0){
        for(int i = 0; i < this.VAR.Length; i++){
            string line = this.VAR[i].GetER7(options);
            if (!string.IsNullOrEmpty(line))
                lines.Add(line);
        }
    }
    // Nested groups follow the VAR entries and keep their internal text as a single entry.
    if (this.ORDER_OBSERVATION != null && this.ORDER_OBSERVATION.Length > 0){
        for(int i = 0; i < this.ORDER_OBSERVATION.Length; i++){
            string line = this.ORDER_OBSERVATION[i].GetER7(options);
            if (!string.IsNullOrEmpty(line))
                lines.Add(line);
        }
    }
    // Joins the entries with "\r" and adds no trailing separator; an empty list yields "".
    return string.Join("\r", lines.ToArray());
}}

    /// <summary>
    /// Adds an Hxx member between OBR and NTE. Its HL7Field attributes span versions v23 through
    /// v281, with member positions that differ by version. Parsing, CanConsume and GetER7 all place
    /// Hxx second.
    /// </summary>
    [DataContract]
    public class ORDER_DETAIL_PPP_PCB : AbstractGroup
    {
        /// <summary>
        /// Static map for this class only, assigned in the static constructor below.
        /// </summary>
        static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Observation Request
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("103 OBR", 103)]
        [HL7Field(HL7Version.v23, 103, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v231, 104, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v24, 104, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v25, 46, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v251, 46, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v26, 47, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v27, 47, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v28, 49, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v281, 49, HL7Repeat.False, HL7Required.True, "OBR")]
        
        public OBR OBR { get; set; }
       
        /// <summary>
        /// Service Data
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("50 Hxx", 50)]
        [HL7Field(HL7Version.v25, 50, HL7Repeat.False, HL7Required.True, "Hxx")]
        [HL7Field(HL7Version.v251, 49, HL7Repeat.False, HL7Required.True, "Hxx")]
        [HL7Field(HL7Version.v26, 52, HL7Repeat.False, HL7Required.True, "Hxx")]
        [HL7Field(HL7Version.v27, 50, HL7Repeat.False, HL7Required.True, "Hxx")]
        [HL7Field(HL7Version.v28, 52, HL7Repeat.False, HL7Required.True, "Hxx")]
        [HL7Field(HL7Version.v281, 52, HL7Repeat.False, HL7Required.True, "Hxx")]
        
        public WelriFen.DataTypes.Hxx Hxx { get; set; }
       
        /// <summary>
        /// Notes And Comments (for Order Detail (PPP))
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("13 NTE", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        
        public NTE[] NTE { get; set; }
       
        /// <summary>
        /// Variance (for Order Detail (PPP))
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("18 VAR", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        
        public VAR[] VAR { get; set; }
    
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("114 ORDER_OBSERVATION", 114)]
        [HL7Field(HL7Version.v23, 114, HL7Repeat.False , HL7Required.False, "ORDER_OBSERVATION_PPP_PCB")]
        [HL7Field(HL7Version.v231, 115, HL7Repeat.True , HL7Required.False, "ORDER_OBSERVATION_PPP_PCB")]
        [HL7Field(HL7Version.v24, 115, HL7Repeat.False , HL7Required.False, "ORDER_OBSERVATION_PPP_PCB")]
        [HL7Field(HL7Version.v25, 55, HL7Repeat.True , HL7Required.False, "ORDER_OBSERVATION_PPP_PCB")]
        [HL7Field(HL7Version.v251, 55, HL7Repeat.True , HL7Required.False, "ORDER_OBSERVATION_PPP_PCB")]
        [HL7Field(HL7Version.v26, 56, HL7Repeat.True , HL7Required.False, "ORDER_OBSERVATION_PPP_PCB")]
        [HL7Field(HL7Version.v27, 56, HL7Repeat.True , HL7Required.False, "ORDER_OBSERVATION_PPP_PCB")]
        [HL7Field(HL7Version.v28, 57, HL7Repeat.True , HL7Required.False, "ORDER_OBSERVATION_PPP_PCB")]
        [HL7Field(HL7Version.v281, 57, HL7Repeat.True , HL7Required.False, "ORDER_OBSERVATION_PPP_PCB")]
        public ORDER_OBSERVATION_PPP_PCB[] ORDER_OBSERVATION { get; set; }
        /// <summary>
        /// Reads five members in turn: OBR, Hxx, NTE, VAR and the nested groups. Hxx therefore has
        /// to appear directly after OBR in the input.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR >(availableData,options, "OBR");
            // Hxx is read as a single segment, not an array; its type is given with full namespace
            // qualification.
            this.Hxx = this.PopSegmentParseAndCheckRequired<WelriFen.DataTypes.Hxx >(availableData,options, "Hxx");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE >(availableData,options, "NTE");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR >(availableData,options, "VAR");
            // The nested observation groups use the array form here, and the property is an array
            // of ORDER_OBSERVATION_PPP_PCB.
            ORDER_OBSERVATION = this.ProcessGroupArray<ORDER_OBSERVATION_PPP_PCB>(availableData, options, "ORDER_OBSERVATION");
        }
        /// <summary>
        /// Has the same first-decider rule as the other variants, with one more step for Hxx.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool segmentMatch_Optional__OBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBR", options.Version) || segmentMatch_Optional__OBR)
                return segmentMatch_Optional__OBR;

            // Hxx is tested only after an optional, unmatched OBR. If OBR is required, a segment
            // starting with Hxx never reaches this test and the method returns false.
            bool segmentMatch_Optional__Hxx = availableData.StartsWith("Hxx", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("Hxx", options.Version) || segmentMatch_Optional__Hxx)
                return segmentMatch_Optional__Hxx;

            // NTE is reached only when OBR and Hxx were both optional and unmatched.
            bool segmentMatch_Optional__NTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || segmentMatch_Optional__NTE)
                return segmentMatch_Optional__NTE;

            bool segmentMatch_Optional__VAR = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version) || segmentMatch_Optional__VAR)
                return segmentMatch_Optional__VAR;
            // A temporary PPP_PCB observation group is created only to answer the match question,
            // not to hold data.
            ORDER_OBSERVATION_PPP_PCB Temp__ORDER_OBSERVATION = new ORDER_OBSERVATION_PPP_PCB();
            bool groupMatch__ORDER_OBSERVATION = Temp__ORDER_OBSERVATION.CanConsume(availableData, options);
            if (IsRequired("ORDER_OBSERVATION", options.Version) || groupMatch__ORDER_OBSERVATION)
                return groupMatch__ORDER_OBSERVATION;
            // Reached only when all five members are optional for the version and none matches.
            return false;
        }
        /// <summary>
        /// Points IsRequired at the PPP_PCB map, which the static constructor fills from this
        /// class's type.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return ORDER_DETAIL_PPP_PCB.SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER_DETAIL"; } }

        /// <summary>
        /// Runs once before first use, so the requirements for every listed version are available
        /// at the first parse.
        /// </summary>
        static ORDER_DETAIL_PPP_PCB()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_PPP_PCB));
        }

        
            
            
/// <summary>
/// Emits OBR, then Hxx, then NTE, VAR and the nested groups, mirroring the parse order.
/// </summary>
public override string GetER7(HL7ParserOptions options){
    List<string> lines = new List<string>();
    if (this.OBR != null){
        string line = this.OBR.GetER7(options);
        if (!string.IsNullOrEmpty(line))
            lines.Add(line);
    }
    // Hxx, like OBR, adds one entry when it is set and renders to text that is not empty.
    if (this.Hxx != null){
        string line = this.Hxx.GetER7(options);
        if (!string.IsNullOrEmpty(line))
            lines.Add(line);
    }
    if (this.NTE != null && this.NTE.Length > 0){
        for(int i = 0; i < this.NTE.Length; i++){
            string line = this.NTE[i].GetER7(options);
            if (!string.IsNullOrEmpty(line))
                lines.Add(line);
        }
    }
    if (this.VAR != null && this.VAR.Length > 0){
        for(int i = 0; i < this.VAR.Length; i++){
            string line = this.VAR[i].GetER7(options);
            if (!string.IsNullOrEmpty(line))
                lines.Add(line);
        }
    }
    // Each nested group's text becomes one entry, in array order.
    if (this.ORDER_OBSERVATION != null && this.ORDER_OBSERVATION.Length > 0){
        for(int i = 0; i < this.ORDER_OBSERVATION.Length; i++){
            string line = this.ORDER_OBSERVATION[i].GetER7(options);
            if (!string.IsNullOrEmpty(line))
                lines.Add(line);
        }
    }
    // Entries are joined with carriage returns, with no separator at the end.
    return string.Join("\r", lines.ToArray());
}}

    /// <summary>
    /// Has the same members and parse order as the PPG variants, except that the nested observation
    /// group is a single object rather than an array.
    /// </summary>
    [DataContract]
    public class ORDER_DETAIL_PPP_PCC : AbstractGroup
    {
        /// <summary>
        /// Each variant keeps its own static map; this one is used only by ORDER_DETAIL_PPP_PCC.
        /// </summary>
        static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Observation Request
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("103 OBR", 103)]
        [HL7Field(HL7Version.v23, 103, HL7Repeat.False, HL7Required.True, "OBR")]
        
        public OBR OBR { get; set; }
       
        /// <summary>
        /// Notes And Comments (for Order Detail (PPP))
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("13 NTE", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        
        public NTE[] NTE { get; set; }
       
        /// <summary>
        /// Variance (for Order Detail (PPP))
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("18 VAR", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        
        public VAR[] VAR { get; set; }
    
        /// <summary>
        /// This property holds at most one nested group: a single ORDER_OBSERVATION_PPP_PCC, not an
        /// array.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("114 ORDER_OBSERVATION", 114)]
        [HL7Field(HL7Version.v23, 114, HL7Repeat.False , HL7Required.False, "ORDER_OBSERVATION_PPP_PCC")]
        public ORDER_OBSERVATION_PPP_PCC ORDER_OBSERVATION { get; set; }
        /// <summary>
        /// Pops the segments and then reads one nested group, in that order, from the shared stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR >(availableData,options, "OBR");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE >(availableData,options, "NTE");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR >(availableData,options, "VAR");
            // ProcessGroup is used instead of ProcessGroupArray, so it returns one
            // ORDER_OBSERVATION_PPP_PCC to match the single-valued property.
            ORDER_OBSERVATION = this.ProcessGroup<ORDER_OBSERVATION_PPP_PCC>(availableData, options, "ORDER_OBSERVATION");
        }
        /// <summary>
        /// Uses the same decision order as the parse: OBR, NTE, VAR, then the single nested group.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool segmentMatch_Optional__OBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBR", options.Version) || segmentMatch_Optional__OBR)
                return segmentMatch_Optional__OBR;

            bool segmentMatch_Optional__NTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || segmentMatch_Optional__NTE)
                return segmentMatch_Optional__NTE;

            bool segmentMatch_Optional__VAR = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version) || segmentMatch_Optional__VAR)
                return segmentMatch_Optional__VAR;
            // The temporary instance only answers whether the nested group could start at this
            // text.
            ORDER_OBSERVATION_PPP_PCC Temp__ORDER_OBSERVATION = new ORDER_OBSERVATION_PPP_PCC();
            bool groupMatch__ORDER_OBSERVATION = Temp__ORDER_OBSERVATION.CanConsume(availableData, options);
            if (IsRequired("ORDER_OBSERVATION", options.Version) || groupMatch__ORDER_OBSERVATION)
                return groupMatch__ORDER_OBSERVATION;
            return false;
        }
        /// <summary>
        /// Returns the PCC map, so requirement checks reflect this class and not another variant.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return ORDER_DETAIL_PPP_PCC.SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER_DETAIL"; } }

        /// <summary>
        /// Runs once per type, before the first use of ORDER_DETAIL_PPP_PCC.
        /// </summary>
        static ORDER_DETAIL_PPP_PCC()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_PPP_PCC));
        }

        
            
            
/// <summary>
/// Builds the group's ER7 text, skipping null members and empty renderings.
/// </summary>
public override string GetER7(HL7ParserOptions options){
    List<string> lines = new List<string>();
    if (this.OBR != null){
        string line = this.OBR.GetER7(options);
        if (!string.IsNullOrEmpty(line))
            lines.Add(line);
    }
    if (this.NTE != null && this.NTE.Length > 0){
        for(int i = 0; i < this.NTE.Length; i++){
            string line = this.NTE[i].GetER7(options);
            if (!string.IsNullOrEmpty(line))
                lines.Add(line);
        }
    }
    if (this.VAR != null && this.VAR.Length > 0){
        for(int i = 0; i < this.VAR.Length; i++){
            string line = this.VAR[i].GetER7(options);
            if (!string.IsNullOrEmpty(line))
                lines.Add(line);
        }
    }
    // Because the nested group is a single object, only a null check is needed, with no loop; its
    // text is added as one entry.
    if (this.ORDER_OBSERVATION != null){
        string line = this.ORDER_OBSERVATION.GetER7(options);
        if (!string.IsNullOrEmpty(line))
            lines.Add(line);
    }
    // With every member null, the list stays empty and the join returns "".
    return string.Join("\r", lines.ToArray());
}}

    /// <summary>
    /// Has the same structure as ORDER_DETAIL_PPP_PCC, with a single nested group of type
    /// ORDER_OBSERVATION_PPP_PCD.
    /// </summary>
    [DataContract]
    public class ORDER_DETAIL_PPP_PCD : AbstractGroup
    {
        /// <summary>
        /// Static requirement map for this class alone.
        /// </summary>
        static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Observation Request
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("103 OBR", 103)]
        [HL7Field(HL7Version.v23, 103, HL7Repeat.False, HL7Required.True, "OBR")]
        
        public OBR OBR { get; set; }
       
        /// <summary>
        /// Notes And Comments (for Order Detail (PPP))
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("13 NTE", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        
        public NTE[] NTE { get; set; }
       
        /// <summary>
        /// Variance (for Order Detail (PPP))
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("18 VAR", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        
        public VAR[] VAR { get; set; }
    
        /// <summary>
        /// Holds one optional nested group of the PPP_PCD type.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("114 ORDER_OBSERVATION", 114)]
        [HL7Field(HL7Version.v23, 114, HL7Repeat.False , HL7Required.False, "ORDER_OBSERVATION_PPP_PCD")]
        public ORDER_OBSERVATION_PPP_PCD ORDER_OBSERVATION { get; set; }
        /// <summary>
        /// Reads OBR, NTE and VAR, then at most one nested group from the stack, in that order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR >(availableData,options, "OBR");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE >(availableData,options, "NTE");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR >(availableData,options, "VAR");
            // The single-group helper is used so the result fits the single-valued property.
            ORDER_OBSERVATION = this.ProcessGroup<ORDER_OBSERVATION_PPP_PCD>(availableData, options, "ORDER_OBSERVATION");
        }
        /// <summary>
        /// The first member that is required for the version, or that matches the text, decides the
        /// result.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool segmentMatch_Optional__OBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBR", options.Version) || segmentMatch_Optional__OBR)
                return segmentMatch_Optional__OBR;

            bool segmentMatch_Optional__NTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || segmentMatch_Optional__NTE)
                return segmentMatch_Optional__NTE;

            bool segmentMatch_Optional__VAR = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version) || segmentMatch_Optional__VAR)
                return segmentMatch_Optional__VAR;
            // This instance is created only to run the nested group's CanConsume, which also sets
            // up that type's static state.
            ORDER_OBSERVATION_PPP_PCD Temp__ORDER_OBSERVATION = new ORDER_OBSERVATION_PPP_PCD();
            bool groupMatch__ORDER_OBSERVATION = Temp__ORDER_OBSERVATION.CanConsume(availableData, options);
            if (IsRequired("ORDER_OBSERVATION", options.Version) || groupMatch__ORDER_OBSERVATION)
                return groupMatch__ORDER_OBSERVATION;
            return false;
        }
        /// <summary>
        /// Returns the PPP_PCD map to IsRequired in the base class.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return ORDER_DETAIL_PPP_PCD.SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER_DETAIL"; } }

        /// <summary>
        /// The static constructor fills the map once, before any instance of this type is used.
        /// </summary>
        static ORDER_DETAIL_PPP_PCD()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_PPP_PCD));
        }

        
            
            
/// <summary>
/// Renders the members in parse order and joins them with carriage returns.
/// </summary>
public override string GetER7(HL7ParserOptions options){
    List<string> lines = new List<string>();
    if (this.OBR != null){
        string line = this.OBR.GetER7(options);
        if (!string.IsNullOrEmpty(line))
            lines.Add(line);
    }
    if (this.NTE != null && this.NTE.Length > 0){
        for(int i = 0; i < this.NTE.Length; i++){
            string line = this.NTE[i].GetER7(options);
            if (!string.IsNullOrEmpty(line))
                lines.Add(line);
        }
    }
    if (this.VAR != null && this.VAR.Length > 0){
        for(int i = 0; i < this.VAR.Length; i++){
            string line = this.VAR[i].GetER7(options);
            if (!string.IsNullOrEmpty(line))
                lines.Add(line);
        }
    }
    // The single nested group adds its already-joined text as one entry when it is set and renders
    // to text that is not empty.
    if (this.ORDER_OBSERVATION != null){
        string line = this.ORDER_OBSERVATION.GetER7(options);
        if (!string.IsNullOrEmpty(line))
            lines.Add(line);
    }
    // No separator is added after the last entry, and an empty list yields "".
    return string.Join("\r", lines.ToArray());
}}
}

#pragma warning restore 1591
