/*
 * Maps the RESOURCES group of CCR_I16: one RGS segment followed by a repeating
 * RESOURCE_DETAIL_CCR_I16 array that may be empty. The parent passes a stack of text lines. RGS is
 * popped before the detail array helper reads the rest, and GetER7 writes them back in that same
 * order. CanConsume tests a single line so that a parent can decide whether this group starts
 * there. Each required entry is listed in a static map that is built once for the class.
 */
using TorveNor.Design.Properties;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using WelriFen.DataTypes;

namespace FenveLix
{


    [DataContract]
    public class RESOURCES_CCR_I16 : AbstractGroup
    {
           private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

           /// <summary>
           /// Version 2.7 puts RGS at position 44, while 2.8 and 2.8.1 put it at 47. The
           /// PropertyClassification value stays at 44.
           /// </summary>
           [DataMember]
           [PropertyClassification("44 RGS", 44)]
           [HL7Field(HL7Version.v27, 44, HL7Repeat.False, HL7Required.True, "RGS")]
           [HL7Field(HL7Version.v28, 47, HL7Repeat.False, HL7Required.True, "RGS")]
           [HL7Field(HL7Version.v281, 47, HL7Repeat.False, HL7Required.True, "RGS")]
                   public RGS RGS { get; set; }


           /// <summary>
           /// The detail array sits at 45 in 2.7 and at 48 in the later versions. It repeats and is
           /// not required in any of them.
           /// </summary>
           [DataMember]
           [PropertyClassification("45 RESOURCE_DETAIL", 45)]
           [HL7Field(HL7Version.v27, 45, HL7Repeat.True, HL7Required.False, "RESOURCE_DETAIL_CCR_I16")]
           [HL7Field(HL7Version.v28, 48, HL7Repeat.True, HL7Required.False, "RESOURCE_DETAIL_CCR_I16")]
           [HL7Field(HL7Version.v281, 48, HL7Repeat.True, HL7Required.False, "RESOURCE_DETAIL_CCR_I16")]
                   public RESOURCE_DETAIL_CCR_I16[] RESOURCE_DETAIL { get; set; }


           /// <summary>
           /// RGS must be popped before the array helper runs, because both read the same stack.
           /// </summary>
           internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
           {
               this.RGS = this.PopSegmentParseAndCheckRequired<RGS>(availableData, options, "RGS");

               RESOURCE_DETAIL = this.ProcessGroupArray<RESOURCE_DETAIL_CCR_I16>(availableData, options, "RESOURCE_DETAIL");

           }


           internal override bool CanConsume(string availableData, HL7ParserOptions options)
           {

               // A case-insensitive prefix check on the raw line.
               bool rGSHasData = availableData.StartsWith("RGS", StringComparison.OrdinalIgnoreCase);
               // When RGS is required for this version, the group can start only on an RGS line.
               // The detail probe is then skipped, even if the line would match a detail.
               if (IsRequired("RGS", options.Version) || rGSHasData)
               {
                   return rGSHasData;
               }

               RESOURCE_DETAIL_CCR_I16 rESOURCE_DETAIL = new RESOURCE_DETAIL_CCR_I16();


               // A new empty detail instance acts only as a probe and is not kept.
               bool rESOURCE_DETAILHasData = rESOURCE_DETAIL.CanConsume(availableData, options);

               if (IsRequired("RESOURCE_DETAIL", options.Version) || rESOURCE_DETAILHasData)
               {
                   return rESOURCE_DETAILHasData;
               }


               // Neither entry is required and neither matches, so the line belongs elsewhere.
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
           /// Builds the shared map before any instance uses it. All RESOURCES_CCR_I16 objects read
           /// this one dictionary.
           /// </summary>
           static RESOURCES_CCR_I16()
           {
               SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
               AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESOURCES_CCR_I16));
           }
           /// <summary>
           /// Builds the text from RGS and then from each detail in order. An empty or null part is
           /// skipped, so an array holding only empty details adds nothing.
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

               // "\r" goes only between the parts that were kept, never after the last one.
               return string.Join("\r", segmentStrings.ToArray());
           }
    } // RESOURCES_CCR_I16
} // FenveLix
