/*
 * Models one ORDER_DETAIL group of a PPR_PC1 message and converts it between a stack of segment
 * lines and ER7 text. The group holds an OBR segment, an Hxx segment, repeating NTE and VAR
 * segments and repeating ORDER_OBSERVATION_PPR_PC1 child groups. CanConsume decides from one line
 * whether the group can start there. ConsumeTextSegmentsForGroup pops the members off the shared
 * stack in that fixed order, and GetER7 writes them back out in the same order. Per-version
 * required flags come from one static map, built in the static constructor and shared by every
 * instance.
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
    /// Represents the "ORDER_DETAIL" Group for event "PPR_PC1"
    /// </summary>
    [DataContract]
    public class ORDER_DETAIL_PPR_PC1 : AbstractGroup 
    {
        /// <summary>
        /// String-keyed required flags for this type's members, filled once by the static
        /// constructor and handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED; being
        /// static, one map serves every instance.
        /// </summary>
        private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;    
        /// <summary>Data for the OBR Segment</summary>
        [DataMember]
        [PropertyClassification("90 OBR", 90)]
        [HL7Field(HL7Version.v23, 90, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v231, 91, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v24, 91, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v25, 42, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v251, 42, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v26, 43, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v27, 43, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v28, 45, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v281, 45, HL7Repeat.False, HL7Required.True, "OBR")]
        public OBR OBR { get; set; }
                
        /// <summary>Data for the Hxx Segment</summary>
        [DataMember]
        [PropertyClassification("46 Hxx", 46)]
        [HL7Field(HL7Version.v25, 46, HL7Repeat.False, HL7Required.True, "Hxx")]
        [HL7Field(HL7Version.v251, 46, HL7Repeat.False, HL7Required.True, "Hxx")]
        [HL7Field(HL7Version.v26, 48, HL7Repeat.False, HL7Required.True, "Hxx")]
        [HL7Field(HL7Version.v27, 46, HL7Repeat.False, HL7Required.True, "Hxx")]
        [HL7Field(HL7Version.v28, 48, HL7Repeat.False, HL7Required.True, "Hxx")]
        [HL7Field(HL7Version.v281, 48, HL7Repeat.False, HL7Required.True, "Hxx")]
        public Hxx Hxx { get; set; }
                
        /// <summary>Data for the NTE Segment</summary>
        [DataMember]
        [PropertyClassification("13 NTE", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
                
        /// <summary>Data for the VAR Segment</summary>
        [DataMember]
        [PropertyClassification("18 VAR", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }
                
        /// <summary>Data for the ORDER_OBSERVATION Group</summary>
        [DataMember]
        [PropertyClassification("101 ORDER_OBSERVATION", 101)]
        [HL7Field(HL7Version.v23, 101, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPR_PC1")]
        [HL7Field(HL7Version.v231, 102, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPR_PC1")]
        [HL7Field(HL7Version.v24, 102, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPR_PC1")]
        [HL7Field(HL7Version.v25, 51, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPR_PC1")]
        [HL7Field(HL7Version.v251, 51, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPR_PC1")]
        [HL7Field(HL7Version.v26, 52, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPR_PC1")]
        [HL7Field(HL7Version.v27, 52, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPR_PC1")]
        [HL7Field(HL7Version.v28, 53, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPR_PC1")]
        [HL7Field(HL7Version.v281, 53, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPR_PC1")]
        public ORDER_OBSERVATION_PPR_PC1[] ORDER_OBSERVATION { get; set; }
                
       
        /// <summary>
        /// Reads the members off the top of the stack in message order: OBR, Hxx, any NTE lines,
        /// any VAR lines, then as many ORDER_OBSERVATION child groups as follow. Every call draws
        /// from the same stack and leaves the rest for the next call, so swapping two calls would
        /// hand lines to the wrong member. Each call gets the member's name as the same string
        /// CanConsume passes to IsRequired.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData,
                                                           HL7ParserOptions options)
        {
            //Pop the OBR
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            //Pop the Hxx
            this.Hxx = this.PopSegmentParseAndCheckRequired<WelriFen.DataTypes.Hxx>(availableData, options, "Hxx");
            //Pop the NTE
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            //Pop the VAR
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
            //Pop the ORDER_OBSERVATION
            ORDER_OBSERVATION = this.ProcessGroupArray<ORDER_OBSERVATION_PPR_PC1>(availableData, options, "ORDER_OBSERVATION");
        }//method

        /// <summary>
        /// Tests the members in the order ConsumeTextSegmentsForGroup reads them. A prefix match
        /// returns true. A member that is required for options.Version but does not match stops the
        /// search with false, because the group cannot begin past it. An optional member that does
        /// not match is skipped. For example, if IsRequired reports OBR required, "NTE|1" returns
        /// false at the first test while "OBR|1" returns true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Case-insensitive prefix test, so "obr|1" also matches, as does any line whose first
            // three letters are OBR.
            Boolean canConsume = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBR",options.Version) || canConsume)
            {
                return canConsume; //If there then consume remaining non-required are ignored
            }
            // Reached only when OBR is optional for this version and the line does not begin with
            // OBR.
            canConsume = availableData.StartsWith("Hxx", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("Hxx",options.Version) || canConsume)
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
            ORDER_OBSERVATION_PPR_PC1 tempVar = new ORDER_OBSERVATION_PPR_PC1();
            // A child group has no single segment name, so a throwaway instance applies its own
            // rules to the same line.
            canConsume = tempVar.CanConsume(availableData, options);
            if (IsRequired("ORDER_OBSERVATION",options.Version) || canConsume)
            {
                return canConsume; //If there then consume remaining non-required are ignored
            }

            // All members were optional and none matched, so the group cannot start at this line.
            return false;
        }//method


    
        /// <summary>
        /// Hands the base class this type's static map rather than a per-instance one, so every
        /// instance sees the entries set up once in the static constructor.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get 
            {   
                return ORDER_DETAIL_PPR_PC1.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Runs once before the type is first used, so the map is ready before any parse call;
        /// SetupStaticPropertyMap receives this type so it can fill the entries for this class.
        /// </summary>
        static ORDER_DETAIL_PPR_PC1()
        { 
            //'Setup' the static Required/NotRequired Segment Name Map
            ORDER_DETAIL_PPR_PC1.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap( ORDER_DETAIL_PPR_PC1.SEGMENT_VERSION_REQUIRED_MAP,typeof(ORDER_DETAIL_PPR_PC1));
        
        }//static constructor

        /// <summary>
        /// Gets the name of the HL7 entitity which is 'ORDER_DETAIL'
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER_DETAIL"; } }
        
                
        
        /// <summary>
        /// Collects each present member's own ER7 text in parsing order and joins the pieces with
        /// carriage returns. Null members, empty arrays and members that yield null or empty text
        /// are skipped. For example, OBR giving "OBR|1" and NTE elements giving "NTE|1" and ""
        /// produce "OBR|1\rNTE|1"; with nothing present the result is an empty string.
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
            if (this.Hxx != null)
            {
                string groupData = this.Hxx.GetER7(options);
                if (!string.IsNullOrEmpty(groupData))
                {
                    fieldData.Add(groupData);
                }
            }//if
            // Elements are written in array order, one piece each.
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
            // Each child group's whole text is added as one piece, so its segments stay together
            // between separators.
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

            // Carriage return separates HL7 segments; no separator follows the last piece.
            return String.Join("\r", fieldData.ToArray());
            
        }//method

    }//class
}//ns
