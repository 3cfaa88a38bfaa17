/*
 * Holds an AUT segment followed by any number of CTD segments as one HL7 group, reading them from
 * parsed segment text and writing them back as ER7 text. A parser asks CanConsume whether a
 * segment line can open the group, calls ConsumeTextSegmentsForGroup to fill AUT and then CTD, and
 * later GetER7 emits them in the same order. One static map of segment names to required flags is
 * shared by all instances and exposed through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
       
namespace FenveLix
{
    [DataContract(Name = "AUTHORIZATION_RQA_I10")]
    public class AUTHORIZATION_RQA_I10 : AbstractGroup
    {
       
        static AUTHORIZATION_RQA_I10()
        {
            // C# runs the static field initializer before this body, so
            // SEGMENT_VERSION_REQUIRED_MAP is already an empty dictionary when it is handed over
            // together with this type.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(AUTHORIZATION_RQA_I10));
        }
       
        #region Sub-Segments

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        [PropertyClassification("6 AUT", 6)]
        [DataMember(Name = "AUT")]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "AUT")]
        public AUT AUT { get; set; }
       
       
        [PropertyClassification("8 CTD", 8)]
        [DataMember(Name = "CTD")]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "CTD")]
        public CTD[] CTD { get; set; }
       
       

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // AUT is read before CTD, the same order GetER7 writes them, so parsing and encoding
            // agree on one segment layout.
            this.AUT = PopSegmentParseAndCheckRequired<AUT>(availableData, options, "AUT");
            this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
        }
       
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            bool canSegmentAUTbeConsumed = availableData.StartsWith("AUT", StringComparison.OrdinalIgnoreCase);
            // AUT is tested first, and the answer is final when AUT is required for
            // options.Version or the line starts with it; so with AUT required, a line such as
            // "CTD|1" returns false here and never reaches the CTD test.
            if(IsRequired("AUT", options.Version) || canSegmentAUTbeConsumed)
                return canSegmentAUTbeConsumed;
           
            bool canSegmentCTDbeConsumed = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("CTD", options.Version) || canSegmentCTDbeConsumed)
                return canSegmentCTDbeConsumed;
           
            // Reached only when neither segment is required and the line starts with neither name.
            return false;
        }

        #endregion Sub-Segments

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "AUTHORIZATION"; }
        }

        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();
           
            if (this.AUT != null)
            {
                string encodedElement = this.AUT.GetER7(options);
                if (!string.IsNullOrEmpty(encodedElement))
                {
                    segments.Add(encodedElement);
                }
            }
           
            if (this.CTD != null && this.CTD.Length > 0)
            {
                for (int i = 0; i < this.CTD.Length; i++)
                {
                    string encodedElement = this.CTD[i].GetER7(options);
                    if (!string.IsNullOrEmpty(encodedElement))
                    {
                        segments.Add(encodedElement);
                    }
                }
            }
           
            // Segments are separated by carriage returns, and an empty list joins to an empty
            // string.
            return string.Join("\r", segments.ToArray());
        }
   }
}
