/*
 * Converts the RESOURCES group of CQU_I19: one RGS segment and an optional repeating array of
 * RESOURCE_DETAIL_CQU_I19. During parsing, RGS is popped first from the stack the parent passes
 * in, and the detail array helper then works on the rest. CanConsume tells a parent whether one
 * line fits the start of the group. GetER7 does the reverse and joins the segment texts with
 * carriage returns. The required entries come from a static map that is set up once per class.
 */
using TorveNor.Design.Properties;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using WelriFen.DataTypes;

namespace FenveLix
{


    [DataContract]
    public class RESOURCES_CQU_I19 : AbstractGroup
    {
           private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

           [DataMember]
           [PropertyClassification("24 RGS", 24)]
           [HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.True, "RGS")]
           [HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.True, "RGS")]
           [HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.True, "RGS")]
                   public RGS RGS { get; set; }


           /// <summary>
           /// A repeating entry that is not required in 2.7, 2.8 or 2.8.1, at position 25 in each
           /// of them.
           /// </summary>
           [DataMember]
           [PropertyClassification("25 RESOURCE_DETAIL", 25)]
           [HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "RESOURCE_DETAIL_CQU_I19")]
           [HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.False, "RESOURCE_DETAIL_CQU_I19")]
           [HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "RESOURCE_DETAIL_CQU_I19")]
                   public RESOURCE_DETAIL_CQU_I19[] RESOURCE_DETAIL { get; set; }


           /// <summary>
           /// Swapping the two calls would give the detail helper the RGS line.
           /// </summary>
           internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
           {
               this.RGS = this.PopSegmentParseAndCheckRequired<RGS>(availableData, options, "RGS");

               RESOURCE_DETAIL = this.ProcessGroupArray<RESOURCE_DETAIL_CQU_I19>(availableData, options, "RESOURCE_DETAIL");

           }


           internal override bool CanConsume(string availableData, HL7ParserOptions options)
           {

               // The prefix is compared with the case ignored.
               bool rGSHasData = availableData.StartsWith("RGS", StringComparison.OrdinalIgnoreCase);
               // If RGS is required in options.Version, only a line that starts with RGS is
               // accepted. When RGS is not required but does match, the result is also true.
               if (IsRequired("RGS", options.Version) || rGSHasData)
               {
                   return rGSHasData;
               }

               RESOURCE_DETAIL_CQU_I19 rESOURCE_DETAIL = new RESOURCE_DETAIL_CQU_I19();


               // The detail decision is passed to a new detail instance, which holds no parsed
               // data.
               bool rESOURCE_DETAILHasData = rESOURCE_DETAIL.CanConsume(availableData, options);

               if (IsRequired("RESOURCE_DETAIL", options.Version) || rESOURCE_DETAILHasData)
               {
                   return rESOURCE_DETAILHasData;
               }


               // A false result means the line matches neither RGS nor a detail and neither one is
               // required.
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
           /// <summary>
           /// The type is passed so the shared helper fills the map for RESOURCES_CQU_I19, not for
           /// the base class.
           /// </summary>
           static RESOURCES_CQU_I19()
           {
               SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
               AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESOURCES_CQU_I19));
           }
           /// <summary>
           /// The order of the output matches the order of parsing: RGS and then the details in
           /// array order.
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

               // With RGS "RGS|2" and one detail "AIP|1", the result is "RGS|2\rAIP|1".
               return string.Join("\r", segmentStrings.ToArray());
           }
    } // RESOURCES_CQU_I19
} // FenveLix
