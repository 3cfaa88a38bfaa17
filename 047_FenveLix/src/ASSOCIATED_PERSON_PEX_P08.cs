/*
 * Models one associated-person group: a required NK1 segment, then an optional nested order group,
 * then a repeating administration group. ConsumeTextSegmentsForGroup passes one shared stack of
 * segment text to each member in declaration order, so the order of its three calls is the order
 * the members are read in. CanConsume lets a caller test whether a line can open this group, and
 * GetER7 turns a populated instance back into carriage-return separated text. The static
 * constructor builds the required-segment map once for the whole class.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenveLix
{
    
    [DataContract]
    public class ASSOCIATED_PERSON_PEX_P08 : AbstractGroup
    {
        /// <summary>
        /// One dictionary is shared by every instance, and MAP_OF_SEGMENT_TO_REQUIRED hands it to
        /// the base class. The field initializer runs before the static constructor body, so the
        /// dictionary already exists when the constructor passes it in to be filled.
        /// </summary>
        static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
    
        /// <summary>
        /// Only an HL7 v23 attribute is declared, and it marks NK1 as required and single.
        /// </summary>
        [DataMember]
        [PropertyClassification("56 NK1", 56)]
        [HL7Field(HL7Version.v23, 56, HL7Repeat.False, HL7Required.True, "NK1")]
    	
        public NK1 NK1 { get; set; }
        
        [DataMember]
        [PropertyClassification("57 ASSOCIATED_RX_ORDER", 57)]
        [HL7Field(HL7Version.v23, 57, HL7Repeat.False, HL7Required.False, "ASSOCIATED_RX_ORDER_PEX_P08")]
    	
        public ASSOCIATED_RX_ORDER_PEX_P08 ASSOCIATED_RX_ORDER { get; set; }
        
        [DataMember]
        [PropertyClassification("65 ASSOCIATED_RX_ADMIN", 65)]
        [HL7Field(HL7Version.v23, 65, HL7Repeat.True, HL7Required.False, "ASSOCIATED_RX_ADMIN_PEX_P08")]
    	
        public ASSOCIATED_RX_ADMIN_PEX_P08[] ASSOCIATED_RX_ADMIN { get; set; }
        
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Segments are read with the pop call, while the two nested groups go through
            // ProcessGroup and ProcessGroupArray, all drawing from the same stack.
            NK1 = PopSegmentParseAndCheckRequired<NK1>(availableData, options, "NK1");
            this.ASSOCIATED_RX_ORDER = this.ProcessGroup<ASSOCIATED_RX_ORDER_PEX_P08>(availableData, options, "ASSOCIATED_RX_ORDER");
            this.ASSOCIATED_RX_ADMIN = this.ProcessGroupArray<ASSOCIATED_RX_ADMIN_PEX_P08>(availableData, options, "ASSOCIATED_RX_ADMIN");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var segmentStart = availableData.StartsWith("NK1", System.StringComparison.OrdinalIgnoreCase);
            // A required NK1 settles the answer on the prefix alone, and the later members are
            // never tried. Example: with NK1 required, "RXE|..." returns false; with it optional,
            // the same text falls through to the order-group test.
            if(IsRequired("NK1", options.Version ) || segmentStart)
            {
                return segmentStart;
            }
            
            // A throwaway instance asks the nested group whether it can start at this text.
            // Creating it also runs that type's static constructor if it has not run yet, so its
            // own map is ready before its CanConsume is called.
            var assocrxo = new ASSOCIATED_RX_ORDER_PEX_P08();
            var test_ASSOCIATED_RX_ORDER = assocrxo.CanConsume(availableData, options);
            if(IsRequired("ASSOCIATED_RX_ORDER", options.Version ) || test_ASSOCIATED_RX_ORDER)
            {
                return test_ASSOCIATED_RX_ORDER;
            }
            
            var asso = new ASSOCIATED_RX_ADMIN_PEX_P08();
            var test_ASSOCIATED_RX_ADMIN = asso.CanConsume(availableData, options);
            if(IsRequired("ASSOCIATED_RX_ADMIN", options.Version ) || test_ASSOCIATED_RX_ADMIN)
            {
                return test_ASSOCIATED_RX_ADMIN;
            }
            
            // Reached only when no member is required and none matches the text.
            return false;
        }


        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        
        public override string HL7ENTITY_TYPE_NAME 
        { 
            get { return "ASSOCIATED_PERSON"; }
        }

        static ASSOCIATED_PERSON_PEX_P08() {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ASSOCIATED_PERSON_PEX_P08));
        }

        /// <summary>
/// Gets the ER7 (HL7 V2 pipe-delimited) encoding of this structure.
/// </summary>
/// <param name="options">Options that control parsing behaviour.</param>
/// <returns>A string containing the ER7 (HL7 V2 pipe-delimited) encoding of this structure.</returns>
public override string GetER7( HL7ParserOptions options )
{
#pragma warning disable
#pragma warning restore        
   List<string> segmentText = new List<string>();
   
   // A null member or an empty encoding adds nothing, so no blank segment is emitted for it.
   if (this.NK1 != null)
   {
       string data = this.NK1.GetER7( options );
       if (!string.IsNullOrEmpty(data))
       {
           segmentText.Add(data);
       }
   }
   if (this.ASSOCIATED_RX_ORDER != null)
   {
       string data = this.ASSOCIATED_RX_ORDER.GetER7( options );
       if (!string.IsNullOrEmpty(data))
       {
           segmentText.Add(data);
       }
   }
   
   if (this.ASSOCIATED_RX_ADMIN != null && this.ASSOCIATED_RX_ADMIN.Length > 0)
   {
       for (int count = 0; count < this.ASSOCIATED_RX_ADMIN.Length; count++)
       {
           string data = this.ASSOCIATED_RX_ADMIN[count].GetER7( options );
           if (!string.IsNullOrEmpty(data))
           {
               segmentText.Add(data);
           }
       }
   }
   // Example: NK1 giving "NK1|1" and two admin groups giving "RXA|a" and "" yields "NK1|1\rRXA|a".
   // With nothing set, the result is an empty string.
   return string.Join("\r", segmentText.ToArray());
}

    }
} 
