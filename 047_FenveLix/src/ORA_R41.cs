/*
 * Models the ORA R41 message for v28 and v281 only, with SFT, UAC, MSA, ERR and PRT besides MSH.
 * Parsing reads these off the shared stack in that order, then hands any leftover segments to
 * ConsumeZSegmentsFromText. GetER7 writes MSH and the same members in the same order, adds Z
 * segments last and joins everything with carriage returns. The static required-segment map is
 * filled once by the static constructor and shared by all instances.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using WelriFen;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class ORA_R41 : AbstractMessage
    {
	    #region 'Getter/Setter Properties'
	[DataMember()]	
	[PropertyClassification ("SFT", 2)]
	[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
	[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
	public SFT[] SFT { get; set; }
	[DataMember()]	
	[PropertyClassification ("UAC", 3)]
	[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
	[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
	public UAC UAC { get; set; }
	/// <summary>
	/// MSA is required in both versions; the other four properties are optional.
	/// </summary>
	[DataMember()]	
	[PropertyClassification ("MSA", 4)]
	[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA")]
	[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA")]
	public MSA MSA { get; set; }
	[DataMember()]	
	[PropertyClassification ("ERR", 5)]
	[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "ERR")]
	[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "ERR")]
	public ERR[] ERR { get; set; }
	/// <summary>
	/// PRT repeats, and it is the last member read and written before any Z segments.
	/// </summary>
	[DataMember()]	
	[PropertyClassification ("PRT", 6)]
	[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "PRT")]
	[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "PRT")]
	public PRT[] PRT { get; set; }

	    #endregion //END 'Getter/Setter Properties'

	    #region 'Constructors'
        /// <summary>
        /// If the base constructor leaves MSH null, the message type stays unset; otherwise it
        /// becomes code ORA with trigger R41.
        /// </summary>
        public ORA_R41() : base()
        {
            if(MSH!=null)
            {
                MSH.MessageType = new MSG{ MessageCode="ORA",TriggerEvent="R41" };
            }

        }
	    #endregion //END 'Constructors'

        #region 'Parse'
        /// <summary>
        /// The v28 and v281 blocks are identical, and any other version pops nothing here. Every
        /// call shares the stack, so the call order is the expected segment order.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if(HL7Version.v28 == options.Version)
            {
                #region 'v28'
		this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options,"SFT"); 
		UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options,"UAC"); 
		MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options,"MSA"); 
		this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options,"ERR"); 
		this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options,"PRT"); 

                #endregion
            }
            if(HL7Version.v281 == options.Version)
            {
                #region 'v281'
		this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options,"SFT"); 
		UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options,"UAC"); 
		MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options,"MSA"); 
		this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options,"ERR"); 
		this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options,"PRT"); 

                #endregion
            }
            // A null stack makes the comparison false, so this step is skipped rather than
            // throwing.
            if(availableData?.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }
        #endregion

        #region 'Map Of Segment To Required Property'
        /// <summary>
        /// Exists before the static constructor body runs, so SetupStaticPropertyMap receives a
        /// ready dictionary.
        /// </summary>
        private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP;}
        }
        #endregion
        #region 'GetSegmentListForVersion'
        /// <summary>
        /// Versions other than v28 and v281 get a new empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if(HL7Version.v28 == version)
            {
                return new string[]{ "MSH","SFT","UAC","MSA","ERR","PRT" };
            }
            else if(HL7Version.v281 == version)
            {
                return new string[]{ "MSH","SFT","UAC","MSA","ERR","PRT" };
            }
            else
                return new string[0];
        }
        #endregion

        #region 'HL7ENTITY_TYPE_NAME'
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "ORA_R41";
            }
        }

        static ORA_R41()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORA_R41));
        }
        #endregion
        #region 'GetER7'
        /// <summary>
        /// Null members and empty arrays add nothing. With only MSH set and no Z segments, the
        /// result is MSH's text alone, since Join adds separators only between items.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var builder = new List<string>();            
			if(this.MSH != null){
				builder.Add(MSH.GetER7(options));
			}
			if(this.SFT != null && this.SFT.Length > 0){ 
				for(int i=0;i<this.SFT.Length;i++)
				{
					builder.Add(this.SFT[i].GetER7(options)); 
				}
			}
			if(this.UAC != null){
				builder.Add(UAC.GetER7(options));
			}
			if(this.MSA != null){
				builder.Add(MSA.GetER7(options));
			}
			if(this.ERR != null && this.ERR.Length > 0){ 
				for(int i=0;i<this.ERR.Length;i++)
				{
					builder.Add(this.ERR[i].GetER7(options)); 
				}
			}
			// Only the array is null-checked, so each PRT element must be non-null.
			if(this.PRT != null && this.PRT.Length > 0){ 
				for(int i=0;i<this.PRT.Length;i++)
				{
					builder.Add(this.PRT[i].GetER7(options)); 
				}
			}

            builder.AddRange(GetZSegmentsER7(options));
            return string.Join("\r", builder.ToArray());
        }
        #endregion
    }
}
