/*
 * Represents the RESOURCES group of CCU_I20 for parsing and writing ER7: an RGS segment and then
 * zero or more RESOURCE_DETAIL_CCU_I20 subgroups. The parent supplies a stack of lines, and this
 * class removes RGS from it before the detail array helper takes its share. CanConsume is a probe
 * of one line that does not pop from the stack. GetER7 rebuilds the text in the order used when
 * parsing. Which entries are required comes from a static map that is built once for this class.
 */
using TorveNor.Design.Properties;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using WelriFen.DataTypes;

namespace FenveLix
{


    [DataContract]
    public class RESOURCES_CCU_I20 : AbstractGroup
    {
           /// <summary>
           /// One dictionary for the whole class, filled in the static constructor and returned by
           /// MAP_OF_SEGMENT_TO_REQUIRED.
           /// </summary>
           private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

           [DataMember]
           [PropertyClassification("22 RGS", 22)]
           [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.True, "RGS")]
           [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.True, "RGS")]
           [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.True, "RGS")]
                   public RGS RGS { get; set; }


           [DataMember]
           [PropertyClassification("23 RESOURCE_DETAIL", 23)]
           [HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "RESOURCE_DETAIL_CCU_I20")]
           [HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "RESOURCE_DETAIL_CCU_I20")]
           [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "RESOURCE_DETAIL_CCU_I20")]
                   public RESOURCE_DETAIL_CCU_I20[] RESOURCE_DETAIL { get; set; }


           /// <summary>
           /// Consumption order follows field order: RGS at 22, then RESOURCE_DETAIL at 23.
           /// </summary>
           internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
           {
               this.RGS = this.PopSegmentParseAndCheckRequired<RGS>(availableData, options, "RGS");

               RESOURCE_DETAIL = this.ProcessGroupArray<RESOURCE_DETAIL_CCU_I20>(availableData, options, "RESOURCE_DETAIL");

           }


           /// <summary>
           /// Decides from a single line, availableData, and looks at no other input.
           /// </summary>
           internal override bool CanConsume(string availableData, HL7ParserOptions options)
           {

               bool rGSHasData = availableData.StartsWith("RGS", StringComparison.OrdinalIgnoreCase);
               // Once RGS is required or present, its prefix test is the whole answer. For
               // example, "RGS|1|X" returns true and "AIG|1" returns false.
               if (IsRequired("RGS", options.Version) || rGSHasData)
               {
                   return rGSHasData;
               }

               // Made only so the detail subgroup can run its own CanConsume on the line.
               RESOURCE_DETAIL_CCU_I20 rESOURCE_DETAIL = new RESOURCE_DETAIL_CCU_I20();


               bool rESOURCE_DETAILHasData = rESOURCE_DETAIL.CanConsume(availableData, options);

               // When the detail is neither required nor matched, the code falls through to false.
               if (IsRequired("RESOURCE_DETAIL", options.Version) || rESOURCE_DETAILHasData)
               {
                   return rESOURCE_DETAILHasData;
               }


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
           static RESOURCES_CCU_I20()
           {
               SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
               AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESOURCES_CCU_I20));
           }
           /// <summary>
           /// Nothing is added for a null RGS, for RGS text that is null or empty, or for any
           /// detail whose text is null or empty.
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

               // Three kept parts give two "\r" separators, and an empty list gives "".
               return string.Join("\r", segmentStrings.ToArray());
           }
    } // RESOURCES_CCU_I20
} // FenveLix
