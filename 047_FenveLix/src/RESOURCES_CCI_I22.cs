/*
 * Turns a RESOURCES group between ER7 text and objects: one RGS segment followed by a repeating,
 * optional array of RESOURCE_DETAIL_CCI_I22 subgroups. ConsumeTextSegmentsForGroup takes lines
 * from a stack that the parent shares, so RGS has to be taken before the detail subgroups.
 * CanConsume lets a parent test a single line before it hands over the stack. GetER7 writes the
 * segments back in the same order. The static map of required entries is built once per class and
 * shared by every instance.
 */
using TorveNor.Design.Properties;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using WelriFen.DataTypes;

namespace FenveLix
{


    [DataContract]
    public class RESOURCES_CCI_I22 : AbstractGroup
    {
           /// <summary>
           /// Filled once by the static constructor and returned through
           /// MAP_OF_SEGMENT_TO_REQUIRED, so all instances share one map.
           /// </summary>
           private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

           [DataMember]
           [PropertyClassification("17 RGS", 17)]
           [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.True, "RGS")]
           [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.True, "RGS")]
           [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.True, "RGS")]
                   public RGS RGS { get; set; }


           [DataMember]
           [PropertyClassification("18 RESOURCE_DETAIL", 18)]
           [HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.False, "RESOURCE_DETAIL_CCI_I22")]
           [HL7Field(HL7Version.v28, 18, HL7Repeat.True, HL7Required.False, "RESOURCE_DETAIL_CCI_I22")]
           [HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "RESOURCE_DETAIL_CCI_I22")]
                   public RESOURCE_DETAIL_CCI_I22[] RESOURCE_DETAIL { get; set; }


           /// <summary>
           /// The order matters: RGS is popped first, and the stack that remains goes to the detail
           /// array helper.
           /// </summary>
           internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
           {
               this.RGS = this.PopSegmentParseAndCheckRequired<RGS>(availableData, options, "RGS");

               RESOURCE_DETAIL = this.ProcessGroupArray<RESOURCE_DETAIL_CCI_I22>(availableData, options, "RESOURCE_DETAIL");

           }


           internal override bool CanConsume(string availableData, HL7ParserOptions options)
           {

               bool rGSHasData = availableData.StartsWith("RGS", StringComparison.OrdinalIgnoreCase);
               // If RGS is required for this version, the answer depends only on the RGS prefix,
               // and the detail probe below never runs. A line "AIS|1" returns false here.
               if (IsRequired("RGS", options.Version) || rGSHasData)
               {
                   return rGSHasData;
               }

               // A throwaway instance, used only to ask the detail subgroup whether it accepts
               // this line.
               RESOURCE_DETAIL_CCI_I22 rESOURCE_DETAIL = new RESOURCE_DETAIL_CCI_I22();


               bool rESOURCE_DETAILHasData = rESOURCE_DETAIL.CanConsume(availableData, options);

               if (IsRequired("RESOURCE_DETAIL", options.Version) || rESOURCE_DETAILHasData)
               {
                   return rESOURCE_DETAILHasData;
               }


               // Reached only when neither entry is required and neither one matches.
               return false;
           }

           protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
           {
               get
               {
                   return SEGMENT_VERSION_REQUIRED_MAP;
               }
           }

           public override string HL7ENTITY_TYPE_NAME
           {
               get { return "RESOURCES"; }

           }
           static RESOURCES_CCI_I22()
           {
               SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
               AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESOURCES_CCI_I22));
           }
           /// <summary>
           /// Collects RGS first and then each detail in array order. Null entries and empty
           /// strings are skipped, so no blank segment ends up between separators.
           /// </summary>
           public override string GetER7(HL7ParserOptions options)
           {
               List<string> segmentStrings = new List<string>();

               if (this.RGS != null)
               {
                   string rGSSegmentString = this.RGS.GetER7(options);
                   if (!string.IsNullOrEmpty(rGSSegmentString))
                   {
                       segmentStrings.Add(rGSSegmentString);
                   }
               }
               if (RESOURCE_DETAIL != null && RESOURCE_DETAIL.Length > 0)
               {
                   for (int i = 0; i < RESOURCE_DETAIL.Length; i++)
                   {
                       string rESOURCE_DETAILSegmentString = RESOURCE_DETAIL[i].GetER7(options);
                       if (!string.IsNullOrEmpty(rESOURCE_DETAILSegmentString))
                       {
                           segmentStrings.Add(rESOURCE_DETAILSegmentString);
                       }
                   }
               }

               // For example, RGS "RGS|1" and details "AIS|1" and "" give "RGS|1\rAIS|1". When
               // nothing is set, the result is an empty string.
               return string.Join("\r", segmentStrings.ToArray());
           }
    } // RESOURCES_CCI_I22
} // FenveLix
