/*
 * Models the OPU R25 message as segment and group properties that are read from ER7 text and
 * written back to it. ConsumeTextSegments picks one fixed reading order by options.Version and
 * passes any segments still on the stack to ConsumeZSegmentsFromText. GetER7 walks the properties
 * in one fixed order whatever the version, and joins their text with carriage returns. The
 * required-segment map is static: the static constructor fills it once, and every instance shares
 * it through MAP_OF_SEGMENT_TO_REQUIRED.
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
    /// <summary>
    /// With DataContract, the serializer includes only members marked DataMember, so a new property
    /// needs that attribute to be serialized.
    /// </summary>
    [DataContract]
    public class OPU_R25 : AbstractMessage
    {
	    #region 'Getter/Setter Properties'
	[DataMember()]	
	[PropertyClassification ("SFT", 2)]
	[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
	[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
	[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
	[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
	public SFT[] SFT { get; set; }
	[DataMember()]	
	[PropertyClassification ("UAC", 3)]
	[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
	[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
	[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
	[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
	public UAC UAC { get; set; }
	/// <summary>
	/// Carries two v26 attributes, at positions 4 and 8, and one at position 4 for each later
	/// version.
	/// </summary>
	[DataMember()]	
	[PropertyClassification ("NTE", 4)]
	[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
	[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "NTE")]
	[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
	[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
	[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
	public NTE[] NTE { get; set; }
	/// <summary>
	/// The only segment here marked required in all four versions; parsing reads a single PV1, not
	/// an array.
	/// </summary>
	[DataMember()]	
	[PropertyClassification ("PV1", 5)]
	[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PV1")]
	[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PV1")]
	[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PV1")]
	[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PV1")]
	public PV1 PV1 { get; set; }
	[DataMember()]	
	[PropertyClassification ("PV2", 6)]
	[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PV2")]
	[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PV2")]
	[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PV2")]
	[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PV2")]
	public PV2 PV2 { get; set; }
	/// <summary>
	/// Declared only for v26, and only the v26 branch of ConsumeTextSegments fills it, but GetER7
	/// writes it whenever it is set.
	/// </summary>
	[DataMember()]	
	[PropertyClassification ("OBX", 7)]
	[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "OBX")]
	public OBX[] OBX { get; set; }
	/// <summary>
	/// Required in v26, the only version it is declared for.
	/// </summary>
	[DataMember()]	
	[PropertyClassification ("ROL", 9)]
	[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.True, "ROL")]
	public ROL[] ROL { get; set; }
	/// <summary>
	/// The group sits at position 10 in v26 and at 13 from v27 on, and is marked required only in
	/// v281.
	/// </summary>
	[DataMember()]	
	[PropertyClassification ("ACCESSION_DETAIL", 10)]
		[HL7Field(HL7Version.v26,10,HL7Repeat.True,HL7Required.False,"ACCESSION_DETAIL_OPU_R25")]
		[HL7Field(HL7Version.v27,13,HL7Repeat.True,HL7Required.False,"ACCESSION_DETAIL_OPU_R25")]
		[HL7Field(HL7Version.v28,13,HL7Repeat.True,HL7Required.False,"ACCESSION_DETAIL_OPU_R25")]
		[HL7Field(HL7Version.v281,13,HL7Repeat.True,HL7Required.True,"ACCESSION_DETAIL_OPU_R25")]
	public ACCESSION_DETAIL_OPU_R25[] ACCESSION_DETAIL { get; set; }
	/// <summary>
	/// Declared from v27 on, so the v26 parse never sets it.
	/// </summary>
	[DataMember()]	
	[PropertyClassification ("PRT", 7)]
	[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "PRT")]
	[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "PRT")]
	[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "PRT")]
	public PRT[] PRT { get; set; }
	/// <summary>
	/// Repeating group declared and parsed only for v27, v28 and v281.
	/// </summary>
	[DataMember()]	
	[PropertyClassification ("PATIENT_VISIT_OBSERVATION", 8)]
		[HL7Field(HL7Version.v27,8,HL7Repeat.True,HL7Required.False,"PATIENT_VISIT_OBSERVATION_OPU_R25")]
		[HL7Field(HL7Version.v28,8,HL7Repeat.True,HL7Required.False,"PATIENT_VISIT_OBSERVATION_OPU_R25")]
		[HL7Field(HL7Version.v281,8,HL7Repeat.True,HL7Required.False,"PATIENT_VISIT_OBSERVATION_OPU_R25")]
	public PATIENT_VISIT_OBSERVATION_OPU_R25[] PATIENT_VISIT_OBSERVATION { get; set; }

	    #endregion //END 'Getter/Setter Properties'

	    #region 'Constructors'
        /// <summary>
        /// The base constructor runs first; if it leaves MSH null, the message type stays unset
        /// here.
        /// </summary>
        public OPU_R25() : base()
        {
            if(MSH!=null)
            {
                // Stamps code OPU with trigger R25, the same pair HL7ENTITY_TYPE_NAME names.
                MSH.MessageType = new MSG{ MessageCode="OPU",TriggerEvent="R25" };
            }

        }
	    #endregion //END 'Constructors'

        #region 'Parse'
        /// <summary>
        /// Reads this message's segments off the caller's stack in the order fixed for
        /// options.Version and returns that same stack. The four version checks are separate ifs,
        /// but a version equals at most one of them, so at most one block runs. A version matching
        /// none reads nothing here and goes straight to the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if(HL7Version.v26 == options.Version)
            {
                #region 'v26'
		// Every call gets the same stack, so the order of these calls is the order the segments
		// are expected in; moving a line changes what each later call sees.
		this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options,"SFT"); 
		UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options,"UAC"); 
		this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options,"NTE"); 
		PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options,"PV1"); 
		PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options,"PV2"); 
		this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options,"OBX"); 
		this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options,"ROL"); 
		// The accession groups are read last, after every single segment of the v26 layout.
		this.ACCESSION_DETAIL = ProcessGroupArray<ACCESSION_DETAIL_OPU_R25>(availableData,options,  "ACCESSION_DETAIL");

                #endregion
            }
            if(HL7Version.v27 == options.Version)
            {
                #region 'v27'
		this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options,"SFT"); 
		UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options,"UAC"); 
		this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options,"NTE"); 
		PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options,"PV1"); 
		PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options,"PV2"); 
		// From v27 on, PRT and the visit-observation groups are read before the accession groups.
		this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options,"PRT"); 
		this.PATIENT_VISIT_OBSERVATION = ProcessGroupArray<PATIENT_VISIT_OBSERVATION_OPU_R25>(availableData,options,  "PATIENT_VISIT_OBSERVATION");
		this.ACCESSION_DETAIL = ProcessGroupArray<ACCESSION_DETAIL_OPU_R25>(availableData,options,  "ACCESSION_DETAIL");

                #endregion
            }
            // v28 and v281 use the same reading order as v27.
            if(HL7Version.v28 == options.Version)
            {
                #region 'v28'
		this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options,"SFT"); 
		UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options,"UAC"); 
		this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options,"NTE"); 
		PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options,"PV1"); 
		PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options,"PV2"); 
		this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options,"PRT"); 
		this.PATIENT_VISIT_OBSERVATION = ProcessGroupArray<PATIENT_VISIT_OBSERVATION_OPU_R25>(availableData,options,  "PATIENT_VISIT_OBSERVATION");
		this.ACCESSION_DETAIL = ProcessGroupArray<ACCESSION_DETAIL_OPU_R25>(availableData,options,  "ACCESSION_DETAIL");

                #endregion
            }
            if(HL7Version.v281 == options.Version)
            {
                #region 'v281'
		this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options,"SFT"); 
		UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options,"UAC"); 
		this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options,"NTE"); 
		PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options,"PV1"); 
		PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options,"PV2"); 
		this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options,"PRT"); 
		this.PATIENT_VISIT_OBSERVATION = ProcessGroupArray<PATIENT_VISIT_OBSERVATION_OPU_R25>(availableData,options,  "PATIENT_VISIT_OBSERVATION");
		this.ACCESSION_DETAIL = ProcessGroupArray<ACCESSION_DETAIL_OPU_R25>(availableData,options,  "ACCESSION_DETAIL");

                #endregion
            }
            // With the null-conditional, null > 0 is false, so a null stack skips this step
            // instead of throwing; an empty stack also skips it.
            if(availableData?.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // Hands back the caller's own stack object, holding whatever the calls above did not
            // take.
            return availableData;
        }
        #endregion

        #region 'Map Of Segment To Required Property'
        /// <summary>
        /// Static field initializers run before the static constructor body, so this dictionary
        /// already exists when SetupStaticPropertyMap receives it; all OPU_R25 instances share it.
        /// </summary>
        private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP;}
        }
        #endregion
        #region 'GetSegmentListForVersion'
        /// <summary>
        /// Builds a new array on each call, so callers may change it. The v26 list has OBX and ROL
        /// but no PRT. From v27 on, ROL is dropped, OBX moves after PD1, and PRT is added at the
        /// end. Any other version gets an empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v26 == version)
            {
                return new string[] { "MSH","SFT","UAC","NTE","PV1","PV2","OBX","ROL","NK1","PID","PD1","SPM","SAC","INV","OBR","ORC","TQ1","TQ2" };
            }
            else if(HL7Version.v27 == version)
            {
                return new string[]{ "MSH","SFT","UAC","NTE","PV1","PV2","NK1","PID","PD1","OBX","SPM","SAC","INV","OBR","ORC","TQ1","TQ2","PRT" };
            }
            else if(HL7Version.v28 == version)
            {
                return new string[]{ "MSH","SFT","UAC","NTE","PV1","PV2","NK1","PID","PD1","OBX","SPM","SAC","INV","OBR","ORC","TQ1","TQ2","PRT" };
            }
            else if(HL7Version.v281 == version)
            {
                return new string[]{ "MSH","SFT","UAC","NTE","PV1","PV2","NK1","PID","PD1","OBX","SPM","SAC","INV","OBR","ORC","TQ1","TQ2","PRT" };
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
                return "OPU_R25";
            }
        }

        /// <summary>
        /// Runs once, before the type is first used, and hands the shared map and this type to
        /// SetupStaticPropertyMap.
        /// </summary>
        static OPU_R25()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OPU_R25));
        }
        #endregion
        #region 'GetER7'
        /// <summary>
        /// Writes segments up to ROL in the order the v26 parse reads them, then PRT, the
        /// visit-observation groups and the accession groups. Null members and empty arrays add
        /// nothing. Segments are joined with a carriage return, so MSH, PV1 and one Z segment give
        /// "MSH…\rPV1…\rZ…" with no trailing separator.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var builder = new List<string>();            
			if(this.MSH != null){
				builder.Add(MSH.GetER7(options));
			}
			// The check covers the array, not its elements: a null element would throw when its
			// GetER7 is called.
			if(this.SFT != null && this.SFT.Length > 0){ 
				for(int i=0;i<this.SFT.Length;i++)
				{
					builder.Add(this.SFT[i].GetER7(options)); 
				}
			}
			if(this.UAC != null){
				builder.Add(UAC.GetER7(options));
			}
			if(this.NTE != null && this.NTE.Length > 0){ 
				for(int i=0;i<this.NTE.Length;i++)
				{
					builder.Add(this.NTE[i].GetER7(options)); 
				}
			}
			if(this.PV1 != null){
				builder.Add(PV1.GetER7(options));
			}
			if(this.PV2 != null){
				builder.Add(PV2.GetER7(options));
			}
			// OBX, ROL and PRT are all written when set, whatever options.Version is, so a v27
			// message with OBX filled still emits OBX.
			if(this.OBX != null && this.OBX.Length > 0){ 
				for(int i=0;i<this.OBX.Length;i++)
				{
					builder.Add(this.OBX[i].GetER7(options)); 
				}
			}
			if(this.ROL != null && this.ROL.Length > 0){ 
				for(int i=0;i<this.ROL.Length;i++)
				{
					builder.Add(this.ROL[i].GetER7(options)); 
				}
			}
			if(this.PRT != null && this.PRT.Length > 0){ 
				for(int i=0;i<this.PRT.Length;i++)
				{
					builder.Add(this.PRT[i].GetER7(options)); 
				}
			}
			// Each group adds the one string its own GetER7 returns.
			if(this.PATIENT_VISIT_OBSERVATION != null && this.PATIENT_VISIT_OBSERVATION.Length > 0){ 
				for(int i=0;i<this.PATIENT_VISIT_OBSERVATION.Length;i++)
				{
					builder.Add(this.PATIENT_VISIT_OBSERVATION[i].GetER7(options)); 
				}
			}
			if(this.ACCESSION_DETAIL != null && this.ACCESSION_DETAIL.Length > 0){ 
				for(int i=0;i<this.ACCESSION_DETAIL.Length;i++)
				{
					builder.Add(this.ACCESSION_DETAIL[i].GetER7(options)); 
				}
			}

            // Z segments always come after every group; GetZSegmentsER7 is called even when there
            // are none.
            builder.AddRange(GetZSegmentsER7(options));
            return string.Join("\r", builder.ToArray());
        }
        #endregion
    }
}
