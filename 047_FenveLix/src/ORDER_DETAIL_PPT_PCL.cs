/*
 * Models one ORDER_DETAIL group of a PPT_PCL message: an OBR segment, repeating NTE and VAR
 * segments and ORDER_OBSERVATION_PPT_PCL child groups, with attributes for versions v23 through
 * v27. CanConsume checks whether one line can begin the group. ConsumeTextSegmentsForGroup pops
 * the members from a shared stack in that order, and GetER7 writes them back in the same order
 * separated by carriage returns. A static map of required flags, built once in the static
 * constructor, is shared by all instances.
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
    /// Represents the "ORDER_DETAIL" Group for event "PPT_PCL"
    /// </summary>
    [DataContract]
    public class ORDER_DETAIL_PPT_PCL : AbstractGroup 
    {
        /// <summary>
        /// Required flags for this type, keyed by string, filled once in the static constructor and
        /// given to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;    
        /// <summary>Data for the OBR Segment</summary>
        [DataMember]
        [PropertyClassification("109 OBR", 109)]
        [HL7Field(HL7Version.v23, 109, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v231, 113, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v24, 113, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v25, 51, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v251, 51, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v26, 52, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v27, 52, HL7Repeat.False, HL7Required.True, "OBR")]
        public OBR OBR { get; set; }
                
        /// <summary>Data for the NTE Segment</summary>
        [DataMember]
        [PropertyClassification("19 NTE", 19)]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
                
        /// <summary>Data for the VAR Segment</summary>
        [DataMember]
        [PropertyClassification("24 VAR", 24)]
        [HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }
                
        /// <summary>Data for the ORDER_OBSERVATION Group</summary>
        [DataMember]
        [PropertyClassification("120 ORDER_OBSERVATION", 120)]
        [HL7Field(HL7Version.v23, 120, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPT_PCL")]
        [HL7Field(HL7Version.v231, 124, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPT_PCL")]
        [HL7Field(HL7Version.v24, 124, HL7Repeat.False, HL7Required.False, "ORDER_OBSERVATION_PPT_PCL")]
        [HL7Field(HL7Version.v25, 60, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPT_PCL")]
        [HL7Field(HL7Version.v251, 60, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPT_PCL")]
        [HL7Field(HL7Version.v26, 61, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPT_PCL")]
        [HL7Field(HL7Version.v27, 61, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_PPT_PCL")]
        public ORDER_OBSERVATION_PPT_PCL[] ORDER_OBSERVATION { get; set; }
                
       
        /// <summary>
        /// Takes OBR, then NTE lines, then VAR lines, then child groups from the top of the stack,
        /// each call continuing where the last stopped. ORDER_OBSERVATION is typed as an array and
        /// read through ProcessGroupArray for every version, including v24, whose attribute carries
        /// HL7Repeat.False.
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
            ORDER_OBSERVATION = this.ProcessGroupArray<ORDER_OBSERVATION_PPT_PCL>(availableData, options, "ORDER_OBSERVATION");
        }//method

        /// <summary>
        /// Tries each member in reading order and returns true at the first name that prefixes the
        /// line. It returns false at the first member that IsRequired reports required for
        /// options.Version and that does not match, and it passes over optional members that do not
        /// match. For example, with OBR, NTE and VAR optional, a line only the child group
        /// recognises still returns true at the last test.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Ignores case and checks only the leading characters, so "obr|..." counts as OBR.
            Boolean canConsume = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBR",options.Version) || canConsume)
            {
                return canConsume; //If there then consume remaining non-required are ignored
            }
            // Reached only when OBR is optional for this version and absent from the line.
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
            ORDER_OBSERVATION_PPT_PCL tempVar = new ORDER_OBSERVATION_PPT_PCL();
            // The child group's start rules live in its own class, so a new instance is asked
            // about this line.
            canConsume = tempVar.CanConsume(availableData, options);
            if (IsRequired("ORDER_OBSERVATION",options.Version) || canConsume)
            {
                return canConsume; //If there then consume remaining non-required are ignored
            }

            // No match and nothing required, so the group does not start here.
            return false;
        }//method


    
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get 
            {   
                // Returns the one static map, so all instances share the same required flags.
                return ORDER_DETAIL_PPT_PCL.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        static ORDER_DETAIL_PPT_PCL()
        { 
            //'Setup' the static Required/NotRequired Segment Name Map
            ORDER_DETAIL_PPT_PCL.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
            // Passing this type lets the setup routine build the entries for this class; running
            // in the static constructor makes this happen once, before first use.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap( ORDER_DETAIL_PPT_PCL.SEGMENT_VERSION_REQUIRED_MAP,typeof(ORDER_DETAIL_PPT_PCL));
        
        }//static constructor

        /// <summary>
        /// Gets the name of the HL7 entitity which is 'ORDER_DETAIL'
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER_DETAIL"; } }
        
                
        
        /// <summary>
        /// Concatenates the ER7 text of each present member in parsing order with "\r" between
        /// pieces. Null members, empty arrays and empty output are skipped. For example, OBR
        /// "OBR|1", VAR "VAR|1" and no child groups produce "OBR|1\rVAR|1".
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
            // Array elements are written in order, one piece each; a null or zero-length array
            // contributes nothing.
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
            // Every child group's full output becomes one piece, keeping its segments contiguous.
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

            // Separators go only between pieces, so the result has no trailing carriage return and
            // is empty when nothing was collected.
            return String.Join("\r", fieldData.ToArray());
            
        }//method

    }//class
}//ns
