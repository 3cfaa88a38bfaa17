/*
 * Models a response group holding ECD and ECR segments, a SAC segment used only under v24, a
 * nested SPECIMEN_CONTAINER group from v25 on, and an optional ROL segment, and converts it
 * between ER7 text and objects. CanConsume decides from one text line whether this group can start
 * there. ConsumeTextSegmentsForGroup fills the members from a shared stack, and GetER7 emits them
 * in the same order it reads them. Required flags per version come from a static map filled once
 * for this type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class COMMAND_RESPONSE : AbstractGroup
    {
	    /// <summary>
	    /// One map per type, shared by all instances and returned by MAP_OF_SEGMENT_TO_REQUIRED.
	    /// </summary>
	    private readonly static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
        private ECD ecd;
        private SAC sac;
        private ECR ecr;
        private ROL rol;
        private SPECIMEN_CONTAINER specimenContainer;
        /// <summary>
        /// ECD sits at position 4 in v24, 5 in v25 and v251, and 6 in v26 and v27. It is required
        /// in each of these.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "ECD")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "ECD")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "ECD")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "ECD")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "ECD")]
        [PropertyClassification("4 ECD", 4)]
        public ECD ECD 
        { 
            get { return ecd; } 
            set { ecd = value; }
        }
        /// <summary>
        /// Only a v24 attribute is given, which matches the version test in
        /// ConsumeTextSegmentsForGroup.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "SAC")]
        [PropertyClassification("6 SAC", 6)]
        public SAC SAC 
        { 
            get { return sac; } 
            set { sac = value; }
        }
        /// <summary>
        /// ECR is marked required in every listed version. Its position moves from 8 in v24 to 10
        /// and then 11.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "ECR")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "ECR")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "ECR")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "ECR")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "ECR")]
        [PropertyClassification("8 ECR", 8)]
        public ECR ECR 
        { 
            get { return ecr; } 
            set { ecr = value; }
        }
        [DataMember]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "ROL")]
        [PropertyClassification("11 ROL", 11)]
        public ROL ROL 
        { 
            get { return rol; } 
            set { rol = value; }
        }
        /// <summary>
        /// No v24 attribute is given, so under v24 the SAC property fills the place this group
        /// holds in later versions.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "SPECIMEN_CONTAINER")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "SPECIMEN_CONTAINER")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "SPECIMEN_CONTAINER")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "SPECIMEN_CONTAINER")]
        [PropertyClassification("6 SPECIMEN_CONTAINER", 6)]
        public SPECIMEN_CONTAINER SPECIMEN_CONTAINER 
        { 
            get { return specimenContainer; } 
            set { specimenContainer = value; }
        }

        /// <summary>
        /// Reads in this order: ECD, SAC, SPECIMEN_CONTAINER, ECR, then ROL. This parse order puts
        /// SPECIMEN_CONTAINER before ECR, as its attribute positions (6/7) place it. Text laid out
        /// by position therefore meets SPECIMEN_CONTAINER before ECR, which matches this order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
	        // ECD is read first, so a stack whose top is not ECD reaches the helper before
	        // anything else is taken.
	        ECD = PopSegmentParseAndCheckRequired<ECD>(availableData, options, "ECD");
	        // SAC carries attributes only for v24, so it is popped only for v24; in later versions
	        // a SAC segment belongs to the SPECIMEN_CONTAINER group.
	        SAC = options.Version == HL7Version.v24 ? PopSegmentParseAndCheckRequired<SAC>(availableData, options, "SAC") : null;
	        // Under v24 this call still runs after SAC has been handled.
	        SPECIMEN_CONTAINER = ProcessGroup<SPECIMEN_CONTAINER>(availableData, options, "SPECIMEN_CONTAINER");
	        ECR = PopSegmentParseAndCheckRequired<ECR>(availableData, options, "ECR");
	        // ROL is read last, so it is offered whatever remains after ECR.
	        ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
        }

        /// <summary>
        /// Tests ECD, SAC, ECR and ROL prefixes, then probes SPECIMEN_CONTAINER last; this differs
        /// from the parse order. Each step returns as soon as its member is required or matched.
        /// For example, if ECD is reported required, "ECR|..." returns false without reaching the
        /// ECR test.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
	        bool startsWithECD = availableData.StartsWith("ECD", System.StringComparison.OrdinalIgnoreCase);
	        if (IsRequired("ECD", options.Version) || startsWithECD)
	        {
		        return startsWithECD;
	        }
	        bool startsWithSAC = availableData.StartsWith("SAC", System.StringComparison.OrdinalIgnoreCase);
	        // SAC is tested here under any version, not only v24.
	        if (IsRequired("SAC", options.Version) || startsWithSAC)
	        {
		        return startsWithSAC;
	        }
	        bool startsWithECR = availableData.StartsWith("ECR", System.StringComparison.OrdinalIgnoreCase);
	        if (IsRequired("ECR", options.Version) || startsWithECR)
	        {
		        return startsWithECR;
	        }
	        bool startsWithROL = availableData.StartsWith("ROL", System.StringComparison.OrdinalIgnoreCase);
	        if (IsRequired("ROL", options.Version) || startsWithROL)
	        {
		        return startsWithROL;
	        }
	        // The probe is a fresh instance used only for its own CanConsume answer, and it is
	        // then discarded.
	        SPECIMEN_CONTAINER specimenContainerProbe = new SPECIMEN_CONTAINER();
	        bool canConsumeSpecimenContainer = specimenContainerProbe.CanConsume(availableData, options);
	        if (IsRequired("SPECIMEN_CONTAINER", options.Version) || canConsumeSpecimenContainer)
	        {
		        return canConsumeSpecimenContainer;
	        }
	        // Reached only when no member is required and none matches the line.
	        return false;
        }

        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
	        get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
	        get { return "COMMAND_RESPONSE"; }
        }

        static COMMAND_RESPONSE()
        {
	        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
	        AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof (COMMAND_RESPONSE));
        }

        /// <summary>
        /// Emits ECD, SAC, SPECIMEN_CONTAINER, ECR and ROL in the order they are parsed. Null
        /// members and empty strings are dropped, and the rest are joined with "\r". For example,
        /// ECD "E", SAC null and ECR "R" give "E\rR".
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
	        if (SAC != null)
	        {
		        var strV = SAC.GetER7(options);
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
	        if (ECR != null)
	        {
		        var strV = ECR.GetER7(options);
		        if (!string.IsNullOrEmpty(strV))
		        {
			        lst.Add(strV);
		        }
	        }
	        if (ROL != null)
	        {
		        var strV = ROL.GetER7(options);
		        if (!string.IsNullOrEmpty(strV))
		        {
			        lst.Add(strV);
		        }
	        }
	        return string.Join("\r", lst.ToArray());
        }
    }
}
