/*
 * Holds one specimen-in-package group: an SPM segment followed by zero or more specimen container
 * groups. CanConsume decides from the next text line whether the group can start here.
 * ConsumeTextSegmentsForGroup then fills SPM and the container array from one shared stack of
 * lines, and GetER7 writes the parts back out in that same order. Required-segment data sits in a
 * static map that is built once for the type and shared by all instances.
 */
using WelriFen;
using WelriFen.DataTypes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using FenveLix;
using TorveNor.Design.Properties;


namespace FenveLix
{
    [DataContract]
    public class SPECIMEN_IN_PACKAGE_ORL_O40 : AbstractGroup
    {

        /// <summary>
        /// Filled once by the static constructor and shared by every instance; the base class
        /// reaches it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Single, not repeating, and marked required in each of v27, v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("26 SPM", 26)]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.True, "SPM")]
        public SPM SPM { get; set; }
        [DataMember]
        [PropertyClassification("27 SPECIMEN_CONTAINER_IN_PACKAGE", 27)]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O40")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O40")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O40")]
        public SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O40[] SPECIMEN_CONTAINER_IN_PACKAGE { get; set; }
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            this.SPM = this.PopSegmentParseAndCheckRequired<SPM>(availableData, options, "SPM");
            // Must follow the SPM call: both read the same stack, so the container groups see only
            // what remains after SPM is taken.
            this.SPECIMEN_CONTAINER_IN_PACKAGE = this.ProcessGroupArray<SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O40>(availableData, options, "SPECIMEN_CONTAINER_IN_PACKAGE");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // With a plain | both tests run. If SPM counts as required, the line decides alone:
            // "spm|1" matches because case is ignored, while "SAC|x" returns false without trying
            // a container.
            if ((this.IsRequired("SPM", options.Version) | availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase)))
            {
                return (availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase));
            }
            else
            {
                SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O40 specimenContainerInPackage = new SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O40();
                bool canConsumeSpecimenContainerInPackage = specimenContainerInPackage.CanConsume(availableData, options);
                // Both sides are evaluated because the operator is a plain |. The result is
                // canConsumeSpecimenContainerInPackage either way, so the required flag does not change the outcome
                // here.
                if ((this.IsRequired("SPECIMEN_CONTAINER_IN_PACKAGE", options.Version) | canConsumeSpecimenContainerInPackage))
                {
                    return canConsumeSpecimenContainerInPackage;
                }
                else
                    return false;
            }
        }


        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "SPECIMEN_IN_PACKAGE"; }
        }
        static SPECIMEN_IN_PACKAGE_ORL_O40()
        {

            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_IN_PACKAGE_ORL_O40));
        }
    /// <summary>
    /// Skips null parts and empty output, then joins the rest with "\r" and no trailing one, so
    /// "SPM|1" plus containers giving "SAC|a" and "" yields "SPM|1\rSAC|a".
    /// </summary>
    public override string GetER7(HL7ParserOptions options) { var segmentStrings = new System.Collections.Generic.List<string>();if (this.SPM != null) { var s = this.SPM.GetER7(options); if (!string.IsNullOrEmpty(s)) { segmentStrings.Add(s); } }if ((this.SPECIMEN_CONTAINER_IN_PACKAGE != null) && (this.SPECIMEN_CONTAINER_IN_PACKAGE.Length > 0)) { for(int i = 0; i < this.SPECIMEN_CONTAINER_IN_PACKAGE.Length; i++) { var s = this.SPECIMEN_CONTAINER_IN_PACKAGE[i].GetER7(options); if (!string.IsNullOrEmpty(s)) { segmentStrings.Add(s); } } }return string.Join("\r", segmentStrings.ToArray()); }
}
}
