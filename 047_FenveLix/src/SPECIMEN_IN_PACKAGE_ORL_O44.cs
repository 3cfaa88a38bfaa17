/*
 * Holds one specimen-in-package group, whose attributes list only v281: an SPM segment followed by
 * zero or more specimen container groups. CanConsume tests the next text line, and
 * ConsumeTextSegmentsForGroup fills SPM and then the containers from one shared stack. GetER7
 * writes them back in that order. A static map built once per type holds the required-segment data
 * for the base class.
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
    public class SPECIMEN_IN_PACKAGE_ORL_O44 : AbstractGroup
    {

        /// <summary>
        /// Created and filled in the static constructor, so it is ready before any instance exists,
        /// and shared by all of them.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        [DataMember]
        [PropertyClassification("28 SPM", 28)]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "SPM")]
        public SPM SPM { get; set; }
        /// <summary>
        /// Repeating and optional, so a null or empty array is a valid state that GetER7 passes
        /// over.
        /// </summary>
        [DataMember]
        [PropertyClassification("29 SPECIMEN_CONTAINER_IN_PACKAGE", 29)]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O44")]
        public SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O44[] SPECIMEN_CONTAINER_IN_PACKAGE { get; set; }
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            this.SPM = this.PopSegmentParseAndCheckRequired<SPM>(availableData, options, "SPM");
            // Reads after SPM from the same stack; called first, it would see the line meant for
            // SPM.
            this.SPECIMEN_CONTAINER_IN_PACKAGE = this.ProcessGroupArray<SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O44>(availableData, options, "SPECIMEN_CONTAINER_IN_PACKAGE");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // If SPM is required or the line starts with SPM, the answer is just that StartsWith
            // test, ignoring case, so "Spm|1" gives true.
            if ((this.IsRequired("SPM", options.Version) | availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase)))
            {
                return (availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase));
            }
            else
            {
                // Reached when SPM is optional and absent from the line; a throwaway container
                // instance checks whether the line can open one.
                SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O44 specimenContainerInPackage = new SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O44();
                bool canConsumeSpecimenContainerInPackage = specimenContainerInPackage.CanConsume(availableData, options);
                // The result is canConsumeSpecimenContainerInPackage whether or not the container is required.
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
        static SPECIMEN_IN_PACKAGE_ORL_O44()
        {

            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_IN_PACKAGE_ORL_O44));
        }
    /// <summary>
    /// Null and empty outputs are dropped before joining with "\r"; with SPM null and no containers
    /// the result is the empty string.
    /// </summary>
    public override string GetER7(HL7ParserOptions options) { var segmentStrings = new System.Collections.Generic.List<string>();if (this.SPM != null) { var s = this.SPM.GetER7(options); if (!string.IsNullOrEmpty(s)) { segmentStrings.Add(s); } }if ((this.SPECIMEN_CONTAINER_IN_PACKAGE != null) && (this.SPECIMEN_CONTAINER_IN_PACKAGE.Length > 0)) { for(int i = 0; i < this.SPECIMEN_CONTAINER_IN_PACKAGE.Length; i++) { var s = this.SPECIMEN_CONTAINER_IN_PACKAGE[i].GetER7(options); if (!string.IsNullOrEmpty(s)) { segmentStrings.Add(s); } } }return string.Join("\r", segmentStrings.ToArray()); }
}
}
