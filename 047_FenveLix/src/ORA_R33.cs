/*
 * Models the ORA R33 message for v27, v28 and v281 as five segment properties besides MSH. For
 * each of those versions, ConsumeTextSegments reads SFT, UAC, MSA, ERR and ORC off the shared
 * stack in that order, then passes anything left to ConsumeZSegmentsFromText. GetER7 writes the
 * same members back in that order after MSH, with Z segments last. The required-segment map is
 * static: the static constructor fills it once, and all instances share it.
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
    public class ORA_R33 : AbstractMessage
    {
	    #region 'Getter/Setter Properties'
	[DataMember()]	
	[PropertyClassification ("SFT", 2)]
	[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
	[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
	[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
	public SFT[] SFT { get; set; }
	[DataMember()]	
	[PropertyClassification ("UAC", 3)]
	[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
	[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
	[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
	public UAC UAC { get; set; }
	/// <summary>
	/// MSA is the only segment marked required here, in each of the three versions.
	/// </summary>
	[DataMember()]	
	[PropertyClassification ("MSA", 4)]
	[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
	[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA")]
	[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA")]
	public MSA MSA { get; set; }
	/// <summary>
	/// ERR repeats, so parsing fills an array; MSA and ORC each hold a single segment.
	/// </summary>
	[DataMember()]	
	[PropertyClassification ("ERR", 5)]
	[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "ERR")]
	[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "ERR")]
	[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "ERR")]
	public ERR[] ERR { get; set; }
	[DataMember()]	
	[PropertyClassification ("ORC", 6)]
	[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "ORC")]
	[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "ORC")]
	[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "ORC")]
	public ORC ORC { get; set; }

	    #endregion //END 'Getter/Setter Properties'

	    #region 'Constructors'
        /// <summary>
        /// If the base constructor leaves MSH null, the message type stays unset; otherwise it
        /// becomes code ORA with trigger R33.
        /// </summary>
        public ORA_R33() : base()
        {
            if(MSH!=null)
            {
                MSH.MessageType = new MSG{ MessageCode="ORA",TriggerEvent="R33" };
            }

        }
	    #endregion //END 'Constructors'

        #region 'Parse'
        /// <summary>
        /// All three version blocks read the same order, and any other version reads no segments
        /// here. The calls share one stack, so their order is the expected segment order.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if(HL7Version.v27 == options.Version)
            {
                #region 'v27'
		this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options,"SFT"); 
		UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options,"UAC"); 
		MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options,"MSA"); 
		this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options,"ERR"); 
		ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options,"ORC"); 

                #endregion
            }
            if(HL7Version.v28 == options.Version)
            {
                #region 'v28'
		this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options,"SFT"); 
		UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options,"UAC"); 
		MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options,"MSA"); 
		this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options,"ERR"); 
		ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options,"ORC"); 

                #endregion
            }
            if(HL7Version.v281 == options.Version)
            {
                #region 'v281'
		this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options,"SFT"); 
		UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options,"UAC"); 
		MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options,"MSA"); 
		this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options,"ERR"); 
		ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options,"ORC"); 

                #endregion
            }
            // A null stack makes the lifted comparison false, so this step is skipped rather than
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
        /// Initialized before the static constructor body runs, so it exists when
        /// SetupStaticPropertyMap receives it.
        /// </summary>
        private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP;}
        }
        #endregion
        #region 'GetSegmentListForVersion'
        /// <summary>
        /// Same list for all three versions, in the order GetER7 writes; any other version gets a
        /// new empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if(HL7Version.v27 == version)
            {
                return new string[]{ "MSH","SFT","UAC","MSA","ERR","ORC" };
            }
            else if(HL7Version.v28 == version)
            {
                return new string[]{ "MSH","SFT","UAC","MSA","ERR","ORC" };
            }
            else if(HL7Version.v281 == version)
            {
                return new string[]{ "MSH","SFT","UAC","MSA","ERR","ORC" };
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
                return "ORA_R33";
            }
        }

        static ORA_R33()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORA_R33));
        }
        #endregion
        #region 'GetER7'
        /// <summary>
        /// Adds MSH, each SFT, UAC, MSA, each ERR and ORC, skipping null members and empty arrays,
        /// then appends the Z segments and joins everything with carriage returns. For MSH, MSA and
        /// two ERR segments the result is "MSH…\rMSA…\rERR…\rERR…", with no trailing separator.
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
			// Only the array is null-checked, so each element must be non-null.
			if(this.ERR != null && this.ERR.Length > 0){ 
				for(int i=0;i<this.ERR.Length;i++)
				{
					builder.Add(this.ERR[i].GetER7(options)); 
				}
			}
			if(this.ORC != null){
				builder.Add(ORC.GetER7(options));
			}

            // Z segments are always appended after ORC.
            builder.AddRange(GetZSegmentsER7(options));
            return string.Join("\r", builder.ToArray());
        }
        #endregion
    }
}
