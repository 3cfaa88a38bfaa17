using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// One RQQ^Q09 message, defined for v231, v24, v25 and v251 only. It has no v23 form, unlike
    /// RQQ_Q01.
    /// </summary>
    [DataContract]
	public class RQQ_Q09:AbstractMessage
	{
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP=new Dictionary<string, bool>();
		public RQQ_Q09():base()
		{
			 	if (MSH != null)
		    {
                MSH.MessageType = new MSG() { MessageCode = "RQQ", TriggerEvent = "Q09" };
            }
		}


        /// <summary>
        /// ERQ's position shifts from 2 to 3 in v25 and v251 to make room for SFT at 2, and parsing
        /// reads SFT first.
        /// </summary>
        [DataMember]
        [PropertyClassification("ERQ", 2)]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ERQ")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ERQ")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ERQ")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ERQ")]
        public ERQ ERQ { get; set; }


        [DataMember]
        [PropertyClassification("DSC", 4)]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "DSC")]
        public DSC DSC { get; set; }


        /// <summary>
        /// SFT exists only in v25 and v251. In earlier versions it is never read and keeps its
        /// prior value.
        /// </summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }


        /// <summary>
        /// Same fixed pop order in every branch: (from v25) SFT, then ERQ, then DSC. The branches
        /// are separate ifs, but the versions are distinct, so at most one runs.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
            if(HL7Version.v231.Equals(options.Version))
            {
                this.ERQ = PopSegmentParseAndCheckRequired<ERQ>(availableData, options, "ERQ");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }

            if(HL7Version.v24.Equals(options.Version))
            {
                this.ERQ = PopSegmentParseAndCheckRequired<ERQ>(availableData, options, "ERQ");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }

            if(HL7Version.v25.Equals(options.Version))
            {
                // SFT is read first, as its position number (2) is lower than ERQ's
                // (3); reordering these pops changes what each call receives.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.ERQ = PopSegmentParseAndCheckRequired<ERQ>(availableData, options, "ERQ");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }

            if(HL7Version.v251.Equals(options.Version))
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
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

        /// <summary>
        /// SFT is listed last for v25 and v251.
        /// Unsupported versions give an empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if(HL7Version.v231.Equals(version)) { return new string[] {"MSH","ERQ","DSC"}; }
			else if(HL7Version.v24.Equals(version)) { return new string[] {"MSH","ERQ","DSC"}; }
			else if(HL7Version.v25.Equals(version)) { return new string[] {"MSH","ERQ","DSC","SFT"}; }
			else if(HL7Version.v251.Equals(version)) { return new string[] {"MSH","ERQ","DSC","SFT"}; }
			return new string[] {};
		}

        public override string HL7ENTITY_TYPE_NAME
        {
            get {return "RQQ_Q09";}
        }

		static RQQ_Q09()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RQQ_Q09));
			

		}

		/// <summary>
		/// Writes MSH, each SFT in array order, ERQ, DSC, then Z segments, all joined by "\r". Null
		/// or empty members are left out.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments=new List<string>();
			if (MSH != null)
			{
				segments.Add(MSH.GetER7(options));
			}
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for (var m = 0; m < this.SFT.Length; m++)
				{
					segments.Add(this.SFT[m].GetER7(options));
				}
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
