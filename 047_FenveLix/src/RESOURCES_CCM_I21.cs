/*
 * Handles the RESOURCES group for CCM_I21 in both directions: a single RGS segment, then any
 * number of RESOURCE_DETAIL_CCM_I21 subgroups. Parsing removes lines from a stack that the parent
 * shares, RGS first and then the detail array, so these two calls must stay in this order.
 * CanConsume checks whether one line can start the group, and GetER7 builds the ER7 text again,
 * RGS first. A static dictionary, filled once for this type, tells the base class which entries
 * are required.
 */
using TorveNor.Design.Properties;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using WelriFen.DataTypes;

namespace FenveLix
{


    [DataContract]
    public class RESOURCES_CCM_I21 : AbstractGroup
    {
           private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

           [DataMember]
           [PropertyClassification("15 RGS", 15)]
           [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.True, "RGS")]
           [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.True, "RGS")]
           [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.True, "RGS")]
                   public RGS RGS { get; set; }


           [DataMember]
           [PropertyClassification("16 RESOURCE_DETAIL", 16)]
           [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "RESOURCE_DETAIL_CCM_I21")]
           [HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "RESOURCE_DETAIL_CCM_I21")]
           [HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "RESOURCE_DETAIL_CCM_I21")]
                   public RESOURCE_DETAIL_CCM_I21[] RESOURCE_DETAIL { get; set; }


           /// <summary>
           /// Both calls take their lines from the same stack, so the detail helper sees only what
           /// is left after RGS is removed.
           /// </summary>
           internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
           {
               this.RGS = this.PopSegmentParseAndCheckRequired<RGS>(availableData, options, "RGS");

               RESOURCE_DETAIL = this.ProcessGroupArray<RESOURCE_DETAIL_CCM_I21>(availableData, options, "RESOURCE_DETAIL");

           }


           /// <summary>
           /// Returns whether availableData could begin this group under options.Version.
           /// </summary>
           internal override bool CanConsume(string availableData, HL7ParserOptions options)
           {

               // The match ignores case, so "rgs|..." counts the same as "RGS|...".
               bool rGSHasData = availableData.StartsWith("RGS", StringComparison.OrdinalIgnoreCase);
               // This condition is true when RGS is required or when the line starts with RGS. In
               // both cases the result is the prefix test, for example true for "RGS|1" and false
               // for "AIS|1" when RGS is required.
               if (IsRequired("RGS", options.Version) || rGSHasData)
               {
                   return rGSHasData;
               }

               RESOURCE_DETAIL_CCM_I21 rESOURCE_DETAIL = new RESOURCE_DETAIL_CCM_I21();


               // Asks the detail subgroup, through a new empty instance, whether it accepts the
               // line.
               bool rESOURCE_DETAILHasData = rESOURCE_DETAIL.CanConsume(availableData, options);

               // The same rule as for RGS: a required detail, or any detail match, decides the
               // result.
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
           /// <summary>
           /// Runs once before the first use of RESOURCES_CCM_I21 and hands this type to the shared
           /// base helper so it can fill the map.
           /// </summary>
           static RESOURCES_CCM_I21()
           {
               SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
               AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESOURCES_CCM_I21));
           }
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
               // A null array and an empty array are treated the same here: neither adds anything.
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

               // Segments are joined with "\r" only. If the list is empty, the result is "".
               return string.Join("\r", segmentStrings.ToArray());
           }
    } // RESOURCES_CCM_I21
} // FenveLix
