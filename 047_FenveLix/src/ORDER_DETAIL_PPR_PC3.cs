/*
 * Models one ORDER_DETAIL group of a PPR_PC3 message: an OBR segment, repeating NTE and VAR
 * segments and repeating ORDER_OBSERVATION_PPR_PC3 child groups, with attributes present only for
 * v23. CanConsume judges whether a line can start the group. ConsumeTextSegmentsForGroup takes the
 * members from a shared stack in that order, and GetER7 emits them in the same order as
 * carriage-return-separated text. Required flags come from a static map set up once per type.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
namespace FenveLix
{
    /// <summary>
    /// Represents the "ORDER_DETAIL" Group for event "PPR_PC3"
    /// </summary>
    [DataContract]
    public class ORDER_DETAIL_PPR_PC3 : AbstractGroup 
    {
        /// <summary>
        /// Shared by every instance; built in the static constructor and exposed to the base class
        /// through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;    
        /// <summary>Data for the OBR Segment</summary>
        [DataMember]
        [PropertyClassification("90 OBR", 90)]
        [HL7Field(HL7Version.v23, 90, HL7Repeat.False, HL7Required.True, "OBR")]
        public OBR OBR { get; set; }
                
        /// <summary>Data for the NTE Segment</summary>
        [DataMember]
        [PropertyClassification("13 NTE", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
                
        /// <summary>Data for the VAR Segment</summary>
        [DataMember]
        [PropertyClassification("18 VAR", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }
                
        /// <summary>Data for the ORDER_OBSERVATION Group</summary>
        [DataMember]
        [PropertyClassification("101 ORDER_OBSERVATION", 101)]
        [HL7Field(HL7Version.v23, 101, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPR_PC3")]
        public ORDER_OBSERVATION_PPR_PC3[] ORDER_OBSERVATION { get; set; }
                
       
        /// <summary>
        /// Consumes lines from the top of the stack in fixed order: OBR, NTE lines, VAR lines, then
        /// child ORDER_OBSERVATION groups. Each step leaves the remaining lines for the next, so
        /// the calls must stay in the order the segments appear.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData,
                                                           HL7ParserOptions options)
        {
            //Pop the OBR
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            //Pop the NTE
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            //Pop the VAR
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
            //Pop the ORDER_OBSERVATION
            ORDER_OBSERVATION = this.ProcessGroupArray<ORDER_OBSERVATION_PPR_PC3>(availableData, options, "ORDER_OBSERVATION");
        }//method

        /// <summary>
        /// Checks the members in reading order and answers true at the first one whose name
        /// prefixes the line. It answers false as soon as a member required for options.Version
        /// fails to match, and it moves past optional members that fail. For example, if OBR is
        /// required, "NTE|1" returns false immediately.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Case-insensitive three-letter prefix test; text after the prefix is not examined.
            Boolean canConsume = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBR",options.Version) || canConsume)
            {
                return canConsume; //If there then consume remaining non-required are ignored
            }
            canConsume = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE",options.Version) || canConsume)
            {
                return canConsume; //If there then consume remaining non-required are ignored
            }
            canConsume = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR",options.Version) || canConsume)
            {
                return canConsume; //If there then consume remaining non-required are ignored
            }

            
            //Store a temp var
            ORDER_OBSERVATION_PPR_PC3 tempVar = new ORDER_OBSERVATION_PPR_PC3();
            // A fresh child instance decides, using its own rules, whether the child group could
            // start at this line.
            canConsume = tempVar.CanConsume(availableData, options);
            if (IsRequired("ORDER_OBSERVATION",options.Version) || canConsume)
            {
                return canConsume; //If there then consume remaining non-required are ignored
            }

            // Reached only when every member was optional and none matched.
            return false;
        }//method


    
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get 
            {   
                // The static map is returned, not a copy per instance, so all instances share the
                // entries built at type initialisation.
                return ORDER_DETAIL_PPR_PC3.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        static ORDER_DETAIL_PPR_PC3()
        { 
            //'Setup' the static Required/NotRequired Segment Name Map
            ORDER_DETAIL_PPR_PC3.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
            // Fills the map for this type; because this runs in the static constructor, it
            // completes once before any instance is parsed.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap( ORDER_DETAIL_PPR_PC3.SEGMENT_VERSION_REQUIRED_MAP,typeof(ORDER_DETAIL_PPR_PC3));
        
        }//static constructor

        /// <summary>
        /// Gets the name of the HL7 entitity which is 'ORDER_DETAIL'
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER_DETAIL"; } }
        
                
        
        /// <summary>
        /// Gathers each present member's ER7 text, OBR first, then NTE, VAR and child groups. Nulls
        /// and empty strings are dropped, and the pieces are joined with "\r". For example, NTE
        /// elements giving "NTE|1" and "NTE|2" after an OBR "OBR|1" produce "OBR|1\rNTE|1\rNTE|2".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var fieldData = new List<string>();
            
            if (this.OBR != null)
            {
                string groupData = this.OBR.GetER7(options);
                if (!string.IsNullOrEmpty(groupData))
                {
                    fieldData.Add(groupData);
                }
            }//if
            // Nothing is added for a null or empty array; otherwise each element contributes one
            // piece in order.
            if (this.NTE != null && this.NTE.Length > 0)
            {
                 for(int i=0;i< this.NTE.Length;i++)
                {
                    string groupData = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(groupData))
                    {
                        fieldData.Add(groupData);
                    }
                }//for
            }//if
            if (this.VAR != null && this.VAR.Length > 0)
            {
                 for(int i=0;i< this.VAR.Length;i++)
                {
                    string groupData = this.VAR[i].GetER7(options);
                    if (!string.IsNullOrEmpty(groupData))
                    {
                        fieldData.Add(groupData);
                    }
                }//for
            }//if
            // A child group's full text is one piece, so its own segments stay adjacent.
            if (this.ORDER_OBSERVATION != null && this.ORDER_OBSERVATION.Length > 0)
            {
                 for(int i=0;i< this.ORDER_OBSERVATION.Length;i++)
                {
                    string groupData = this.ORDER_OBSERVATION[i].GetER7(options);
                    if (!string.IsNullOrEmpty(groupData))
                    {
                        fieldData.Add(groupData);
                    }
                }//for
            }//if

            // Carriage returns go only between pieces; with no pieces the result is empty.
            return String.Join("\r", fieldData.ToArray());
            
        }//method

    }//class
}//ns
