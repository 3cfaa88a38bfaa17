/*
 * Models one HL7 message group made of an ECD segment, an optional TQ1 segment, a nested
 * SPECIMEN_CONTAINER group and a CNS segment, and converts it between ER7 text and objects. A
 * parent calls CanConsume to test whether the next text line can open this group, then
 * ConsumeTextSegmentsForGroup, which takes segments from a shared stack in member order. GetER7
 * writes the members back in that same order. Per-version required flags sit in a static map that
 * SetupStaticPropertyMap fills once for this type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class COMMAND : AbstractGroup
    {
	    /// <summary>
	    /// Shared by every COMMAND instance and handed out through MAP_OF_SEGMENT_TO_REQUIRED. It
	    /// is assigned only in the static constructor.
	    /// </summary>
	    private readonly static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
        private ECD ecd;
        private TQ1 tq1;
        private SPECIMEN_CONTAINER specimenContainer;
        private CNS cns;
        /// <summary>
        /// Each HL7Field gives, for one version, the position, repeat flag and required flag.
        /// Positions shift by one from v26 on (5 for v25 and v251, 6 for v26 and v27), and ECD is
        /// required in every listed version.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "ECD")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "ECD")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "ECD")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "ECD")]
        [PropertyClassification("5 ECD", 5)]
        public ECD ECD 
        { 
            get { return ecd; } 
            set { ecd = value; }
        }
        [DataMember]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "TQ1")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "TQ1")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "TQ1")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "TQ1")]
        [PropertyClassification("6 TQ1", 6)]
        public TQ1 TQ1 
        { 
            get { return tq1; } 
            set { tq1 = value; }
        }
        [DataMember]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "SPECIMEN_CONTAINER")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "SPECIMEN_CONTAINER")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "SPECIMEN_CONTAINER")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "SPECIMEN_CONTAINER")]
        [PropertyClassification("7 SPECIMEN_CONTAINER", 7)]
        public SPECIMEN_CONTAINER SPECIMEN_CONTAINER 
        { 
            get { return specimenContainer; } 
            set { specimenContainer = value; }
        }
        [DataMember]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "CNS")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "CNS")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "CNS")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "CNS")]
        [PropertyClassification("11 CNS", 11)]
        public CNS CNS 
        { 
            get { return cns; } 
            set { cns = value; }
        }

        /// <summary>
        /// Every helper receives the same stack, so each call sees only what the earlier calls left
        /// on top. Reordering these calls changes which lines each member is offered.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
	        ECD = PopSegmentParseAndCheckRequired<ECD>(availableData, options, "ECD");
	        TQ1 = PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
	        SPECIMEN_CONTAINER = ProcessGroup<SPECIMEN_CONTAINER>(availableData, options, "SPECIMEN_CONTAINER");
	        CNS = PopSegmentParseAndCheckRequired<CNS>(availableData, options, "CNS");
        }

        /// <summary>
        /// The first member that is either required for options.Version or matched by the text
        /// decides the result. A required member that does not match returns false at once, while
        /// an optional one that does not match is skipped. For example, "TQ1|..." gives false if
        /// ECD is required, but true at the TQ1 test if ECD is optional.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
	        // This is a three-character prefix test that ignores case, so "ecd|..." also matches.
	        bool startsWithECD = availableData.StartsWith("ECD", System.StringComparison.OrdinalIgnoreCase);
	        if (IsRequired("ECD", options.Version) || startsWithECD)
	        {
		        return startsWithECD;
	        }
	        bool startsWithTQ1 = availableData.StartsWith("TQ1", System.StringComparison.OrdinalIgnoreCase);
	        if (IsRequired("TQ1", options.Version) || startsWithTQ1)
	        {
		        return startsWithTQ1;
	        }
	        // The nested group applies its own rules, so a throwaway instance is built only to ask
	        // it.
	        SPECIMEN_CONTAINER specimenContainerProbe = new SPECIMEN_CONTAINER();
	        bool canConsumeSpecimenContainer = specimenContainerProbe.CanConsume(availableData, options);
	        if (IsRequired("SPECIMEN_CONTAINER", options.Version) || canConsumeSpecimenContainer)
	        {
		        return canConsumeSpecimenContainer;
	        }
	        bool startsWithCNS = availableData.StartsWith("CNS", System.StringComparison.OrdinalIgnoreCase);
	        if (IsRequired("CNS", options.Version) || startsWithCNS)
	        {
		        return startsWithCNS;
	        }
	        return false;
        }

        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
	        get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
	        get { return "COMMAND"; }
        }

        /// <summary>
        /// Runs once, before COMMAND is first used.
        /// </summary>
        static COMMAND()
        {
	        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
	        AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof (COMMAND));
        }

        /// <summary>
        /// Skips null members and empty output, then joins the rest with carriage returns. For
        /// example, ECD "ECD|1", TQ1 null, an empty container and CNS "CNS|2" give "ECD|1\rCNS|2".
        /// With nothing present, the result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
	        List<string> lst = new List<string>();
	        if (ECD != null)
	        {
		        var strV = ECD.GetER7(options);
		        if (!string.IsNullOrEmpty(strV))
		        {
			        lst.Add(strV);
		        }
	        }
	        if (TQ1 != null)
	        {
		        var strV = TQ1.GetER7(options);
		        if (!string.IsNullOrEmpty(strV))
		        {
			        lst.Add(strV);
		        }
	        }
	        if (SPECIMEN_CONTAINER != null)
	        {
		        var strV = SPECIMEN_CONTAINER.GetER7(options);
		        if (!string.IsNullOrEmpty(strV))
		        {
			        lst.Add(strV);
		        }
	        }
	        if (CNS != null)
	        {
		        var strV = CNS.GetER7(options);
		        if (!string.IsNullOrEmpty(strV))
		        {
			        lst.Add(strV);
		        }
	        }
	        // string.Join puts "\r" only between entries, so the result has no trailing separator.
	        return string.Join("\r", lst.ToArray());
        }
    }
}
