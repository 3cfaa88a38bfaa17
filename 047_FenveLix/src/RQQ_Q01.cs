/*
 * Models an RQQ message with trigger Q01 for version v23 only, holding one ERQ and one optional
 * DSC. ConsumeTextSegments pops ERQ and then DSC and passes the rest of the stack to the Z-segment
 * step. GetER7 writes MSH, ERQ, DSC and the Z segments, joined by carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
	public class RQQ_Q01:AbstractMessage
	{
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP=new Dictionary<string, bool>();
		public RQQ_Q01():base()
		{
			 	// Sets RQQ/Q01 only when the base constructor left MSH non-null.
			 	if (MSH != null)
		    {
                MSH.MessageType = new MSG() { MessageCode = "RQQ", TriggerEvent = "Q01" };
            }
		}


        [DataMember]
        [PropertyClassification("ERQ", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ERQ")]
        public ERQ ERQ { get; set; }


        [DataMember]
        [PropertyClassification("DSC", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "DSC")]
        public DSC DSC { get; set; }


        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
            // Only v23 has a branch; for any other version neither member is read, and the whole
            // stack goes to the Z-segment step.
            if(HL7Version.v23.Equals(options.Version))
            {
                this.ERQ = PopSegmentParseAndCheckRequired<ERQ>(availableData, options, "ERQ");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }

            if(availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			
			return availableData;
            
		}

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get{return SEGMENT_VERSION_REQUIRED_MAP;}
		}

        public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// Any version but v23 yields an empty array.
			if(HL7Version.v23.Equals(version)) { return new string[] {"MSH","ERQ","DSC"}; }
			return new string[] {};
		}

        public override string HL7ENTITY_TYPE_NAME
        {
            get {return "RQQ_Q01";}
        }

		static RQQ_Q01()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RQQ_Q01));
			

		}

		/// <summary>
		/// Null members are skipped; with only MSH set, the result is that one segment plus any Z
		/// segments, with no trailing carriage return.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments=new List<string>();
			if (MSH != null)
			{
				segments.Add(MSH.GetER7(options));
			}
			if (this.ERQ != null)
			{
				segments.Add(this.ERQ.GetER7(options));
			}
			if (this.DSC != null)
			{
				segments.Add(this.DSC.GetER7(options));
			}
			segments.AddRange(this.GetZSegmentsER7(options));

			return String.Join("\r", segments.ToArray());
		}

    }
}
