/*
 * Groups optional repeating BUI segments with optional repeating NTE segments under the name
 * BLOOD_UNIT, for HL7 versions 2.8 and 2.8.1. CanConsume checks a line against BUI and then NTE,
 * ConsumeTextSegmentsForGroup reads the BUI run and then the NTE run from the shared stack of
 * segment strings, and GetER7 writes both runs back in that order as carriage-return-separated ER7
 * text. A static required-flag map is shared by every instance.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
       
namespace FenveLix
{
    [DataContract(Name = "BLOOD_UNIT_DPR_O48")]
    public class BLOOD_UNIT_DPR_O48 : AbstractGroup
    {
       
        static BLOOD_UNIT_DPR_O48()
        {
            // Field initializers run before this static body, so the dictionary handed over here
            // with this type already exists.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(BLOOD_UNIT_DPR_O48));
        }
       
        #region Sub-Segments

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// BUI repeats and is optional in both listed versions; its position differs between 2.8
        /// and 2.8.1.
        /// </summary>
        [PropertyClassification("25 BUI", 25)]
        [DataMember(Name = "BUI")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.False, "BUI")]
        [HL7Field(HL7Version.v281, 153, HL7Repeat.True, HL7Required.False, "BUI")]
        public BUI[] BUI { get; set; }
       
       
        [PropertyClassification("8 NTE", 8)]
        [DataMember(Name = "NTE")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 136, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
       
       

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Both properties are arrays, so each call reads a run of its segment; BUI comes
            // first, matching GetER7.
            this.BUI = PopSegmentParseAndCheckRequiredArray<BUI>(availableData, options, "BUI");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
       
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            bool canSegmentBUIbeConsumed = availableData.StartsWith("BUI", StringComparison.OrdinalIgnoreCase);
            // The match ignores case, so "bui|..." counts; if BUI is required for options.Version,
            // a line starting with "NTE" returns false here.
            if(IsRequired("BUI", options.Version) || canSegmentBUIbeConsumed)
                return canSegmentBUIbeConsumed;
           
            bool canSegmentNTEbeConsumed = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            // Reached only when BUI is optional and the line does not start with it.
            if(IsRequired("NTE", options.Version) || canSegmentNTEbeConsumed)
                return canSegmentNTEbeConsumed;
           
            // False when neither name is required and the line matches neither prefix.
            return false;
        }

        #endregion Sub-Segments

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "BLOOD_UNIT"; }
        }

        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();
           
            // Null or empty arrays add nothing, and any BUI or NTE encoding to null or an empty
            // string is skipped.
            if (this.BUI != null && this.BUI.Length > 0)
            {
                for (int i = 0; i < this.BUI.Length; i++)
                {
                    string encodedElement = this.BUI[i].GetER7(options);
                    if (!string.IsNullOrEmpty(encodedElement))
                    {
                        segments.Add(encodedElement);
                    }
                }
            }
           
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    string encodedElement = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(encodedElement))
                    {
                        segments.Add(encodedElement);
                    }
                }
            }
           
            // For example, BUIs encoding "BUI|1" and "BUI|2" plus an NTE encoding "NTE|x" give
            // "BUI|1\rBUI|2\rNTE|x".
            return string.Join("\r", segments.ToArray());
        }
   }
}
