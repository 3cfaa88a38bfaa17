/*
 * Models a CCF^I22 message made of MSH, SFT, UAC and PID, defined only for v27, v28 and v281.
 * ConsumeTextSegments pops SFT, UAC and PID in that order. GetER7 writes MSH, SFT, UAC and PID
 * back in the same order, joined by carriage returns and followed by any Z segments. A static map
 * built from the HL7Field attributes supplies the required flags shared by all instances, and PID
 * is the only property marked required.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic; // for special group support 
using WelriFen.DataTypes;

using TorveNor.Design.Properties;   // for classifications

namespace FenveLix
{
    [DataContract]
    public class CCF_I22 : AbstractMessage
    {
		/// <summary>
		/// Filled only by the static constructor and read through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
    	/// <summary>
    	/// The type is stamped on MSH only when the base class has already created it.
    	/// </summary>
    	public CCF_I22()
    	{
    		if (MSH != null) this.MSH.MessageType = new MSG() { MessageCode = "CCF" , TriggerEvent = "I22" };
    	}
        #region SFT
        [DataMember]
        [PropertyClassification("SFT",2)]
		
		[HL7Field(HL7Version.v27,2,HL7Repeat.True,HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28,2,HL7Repeat.True,HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281,2,HL7Repeat.True,HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }

        #endregion

		#region UAC
        [DataMember]
        [PropertyClassification("UAC",3)]
		
		[HL7Field(HL7Version.v27,3,HL7Repeat.False,HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28,3,HL7Repeat.False,HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281,3,HL7Repeat.False,HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        #endregion

		#region PID
        /// <summary>
        /// PID is the single required segment, at position 4 in all three versions, after the
        /// optional UAC at 3.
        /// </summary>
        [DataMember]
        [PropertyClassification("PID",4)]
		
		[HL7Field(HL7Version.v27,4,HL7Repeat.False,HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28,4,HL7Repeat.False,HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281,4,HL7Repeat.False,HL7Required.True, "PID")]
        public PID PID { get; set; }

        #endregion

		#region Parsing and Static Properties		
		/// <summary>
		/// The three version blocks are identical. For any version other than v27, v28 or v281,
		/// nothing is popped and every remaining segment goes to the Z-segment step. Returns the
		/// same stack instance.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            
        	if (HL7Version.v27 == options.Version )
            {
        		SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            }   
        	        	        	
        	if (HL7Version.v28 == options.Version )
            {
        		SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            }   
        	        	        	
        	if (HL7Version.v281 == options.Version )
            {
        		SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            }   
        	
        	// dont forget the Z segments
            if ( availableData != null && availableData.Count > 0 )
			{
				// Segments left after PID are handed to ConsumeZSegmentsFromText; a null or empty
				// stack skips this step.
				ConsumeZSegmentsFromText(availableData, options);
			}
		   return availableData;
		}

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
        	get { return SEGMENT_VERSION_REQUIRED_MAP;  }
        }
        
        /// <summary>
        /// Returns a new array on each call; versions before v27 get an empty array, because this
        /// message has no definition for them.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
        	
        	if (HL7Version.v27 == version )
        	return new string[] {
		"MSH" ,
		"SFT" ,
		"UAC" ,
		"PID"
        };
        	else if (HL7Version.v28 == version )
        	return new string[] {
		"MSH" ,
		"SFT" ,
		"UAC" ,
		"PID"
        };
        	else if (HL7Version.v281 == version )
        	return new string[] {
		"MSH" ,
		"SFT" ,
		"UAC" ,
		"PID"
        };
        	else return new string[] { };
        }

		// chained from the Basic HL7 entity
        public override string HL7ENTITY_TYPE_NAME
        {
        	get { return "CCF_I22";  }
        }
        #endregion
        
		#region Generating ER7
		
        static CCF_I22()
        {
        	SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        	
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CCF_I22));
        }

        /// <summary>
        /// Null properties are skipped, so a message holding only MSH yields just the header plus
        /// any Z segments. SFT entries are called directly and must not be null.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
           
            List<string> ret = new  List<string>();
        	
            if ( MSH != null )
            {
                ret.Add( MSH.GetER7(options));
            }
            if (this.SFT != null && this.SFT.Length> 0)
            {
				for(int i1= 0; i1< this.SFT.Length; i1++)
				{
		             ret.Add(this.SFT[i1].GetER7(options));
                }
            }
            if (UAC != null ) ret.Add(UAC.GetER7(options));
            if (PID != null ) ret.Add(PID.GetER7(options));
                        
            ret.AddRange(GetZSegmentsER7(options));

            return string.Join("\r", ret.ToArray() );
        }
		#endregion
    }  
}
