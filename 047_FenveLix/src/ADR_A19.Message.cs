/*
 * Represents an ADR^A19 message as typed segment properties and converts between that object and
 * HL7 ER7 text. ConsumeTextSegments reads segments from a shared stack in a fixed order chosen by
 * HL7 version, fills the properties, and passes anything left over to the Z-segment handler.
 * GetER7 walks the properties in one fixed order and joins each segment's text with carriage
 * returns. The HL7Field attributes record each property's position, repetition and required flag
 * for each version. The static constructor turns them into one map that every instance shares
 * through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;

using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
[DataContract]
public class ADR_A19 : AbstractMessage 
					
{
	/// <summary>
	/// Static, so it is filled once per type by the static constructor and then shared by every
	/// ADR_A19 instance; it is read only through MAP_OF_SEGMENT_TO_REQUIRED.
	/// </summary>
	private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

	/// <summary>
	/// Stamps the message type code ADR and trigger A19 onto MSH, but only when MSH is already
	/// non-null at this point; otherwise nothing is set here.
	/// </summary>
	public ADR_A19()
	{
 		if (this.MSH != null)  this.MSH.MessageType = new MSG() {MessageCode = "ADR", TriggerEvent = "A19",};
 				
	}
        	
        /// <summary>
        /// Each HL7Field gives, for one version, the segment's position, whether it repeats and
        /// whether it is required. MSA is required in every version, while its position moves from
        /// 2 (v23 to v24) to 3 (v25, v251) and 4 (v26).
        /// </summary>
        [DataMember]
		[PropertyClassification("MSA", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA
		{
			get; set;
		}
        [DataMember]
		[PropertyClassification("ERR", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "ERR")]
		public ERR ERR
		{
			get; set;
		}
        /// <summary>
        /// QRD is required in all six versions, but its position differs by version: 6 in v23, 9 in
        /// v231 and v24, 6 in v25 and v251, and 7 in v26.
        /// </summary>
        [DataMember]
		[PropertyClassification("QRD", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QRD")]
		public QRD QRD
		{
			get; set;
		}
        [DataMember]
		[PropertyClassification("QRF", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "QRF")]
		public QRF QRF
		{
			get; set;
		}
        /// <summary>
        /// A repeating group, so it is held as an array and read through ProcessGroupArray rather
        /// than as a single segment.
        /// </summary>
        [DataMember]
		[PropertyClassification("QUERY_RESPONSE", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_ADR_A19")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_ADR_A19")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_ADR_A19")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_ADR_A19")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_ADR_A19")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_ADR_A19")]
		public QUERY_RESPONSE_ADR_A19[] QUERY_RESPONSE
		{
			get; set;
		}
        /// <summary>
        /// Declared only for v23, v231 and v24, which matches ConsumeTextSegments reading GT1 only
        /// for those versions. The same holds for INSURANCE, ACC, UB1 and UB2.
        /// </summary>
        [DataMember]
		[PropertyClassification("GT1", 62)]
		[HL7Field(HL7Version.v23, 62, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v231, 65, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v24, 75, HL7Repeat.True, HL7Required.False, "GT1")]
		public GT1[] GT1
		{
			get; set;
		}
        [DataMember]
		[PropertyClassification("INSURANCE", 65)]
		[HL7Field(HL7Version.v23, 65, HL7Repeat.True, HL7Required.False, "INSURANCE_ADR_A19")]
		[HL7Field(HL7Version.v231, 68, HL7Repeat.False, HL7Required.False, "INSURANCE_ADR_A19")]
		[HL7Field(HL7Version.v24, 78, HL7Repeat.True, HL7Required.False, "INSURANCE_ADR_A19")]
		public INSURANCE_ADR_A19[] INSURANCE
		{
			get; set;
		}
        [DataMember]
		[PropertyClassification("ACC", 77)]
		[HL7Field(HL7Version.v23, 77, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v231, 82, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v24, 97, HL7Repeat.False, HL7Required.False, "ACC")]
		public ACC ACC
		{
			get; set;
		}
        [DataMember]
		[PropertyClassification("UB1", 80)]
		[HL7Field(HL7Version.v23, 80, HL7Repeat.False, HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v231, 85, HL7Repeat.False, HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v24, 100, HL7Repeat.False, HL7Required.False, "UB1")]
		public UB1 UB1
		{
			get; set;
		}
        [DataMember]
		[PropertyClassification("UB2", 83)]
		[HL7Field(HL7Version.v23, 83, HL7Repeat.False, HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v231, 88, HL7Repeat.False, HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v24, 103, HL7Repeat.False, HL7Required.False, "UB2")]
		public UB2 UB2
		{
			get; set;
		}
        [DataMember]
		[PropertyClassification("DSC", 87)]
		[HL7Field(HL7Version.v23, 87, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v231, 92, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v24, 107, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v25, 37, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v251, 37, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v26, 40, HL7Repeat.False, HL7Required.False, "DSC")]
		public DSC DSC
		{
			get; set;
		}
        /// <summary>
        /// Has no v23 entry, and ConsumeTextSegments reads QAK for every version except v23.
        /// </summary>
        [DataMember]
		[PropertyClassification("QAK", 7)]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "QAK")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "QAK")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "QAK")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "QAK")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "QAK")]
		public QAK QAK
		{
			get; set;
		}
        /// <summary>
        /// Declared only from v25 on; it is the one repeating plain segment besides GT1.
        /// </summary>
        [DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT
		{
			get; set;
		}

        /// <summary>
        /// Declared only for v26, and read only in the v26 branch of ConsumeTextSegments.
        /// </summary>
        [DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC
		{
			get; set;
		}
		  

        /// <summary>
        /// Fills the properties from availableData and returns that same stack, with whatever the
        /// calls here did not take. Every call receives the same stack instance, so the order of
        /// the calls fixes the order in which segments are read. At most one version branch
        /// matches. If options.Version matches none of them, no named segment is read and only the
        /// Z-segment step can run.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
			
 			if (HL7Version.v23 == options.Version)
 			{
			
				// v23 reads MSA, ERR, QRD, QRF, the QUERY_RESPONSE groups, GT1, the INSURANCE
				// groups, ACC, UB1, UB2 and DSC. It has no QAK step, unlike v231 and v24.
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
					QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_ADR_A19>(availableData, options, "QUERY_RESPONSE");
				// GT1 repeats, so the array variant of the reader is used here instead of the
				// single-segment one.
				this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
					INSURANCE = ProcessGroupArray<INSURANCE_ADR_A19>(availableData, options, "INSURANCE");
				this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
				this.UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
 			}
 			
 			if (HL7Version.v231 == options.Version)
 			{
			
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
					QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_ADR_A19>(availableData, options, "QUERY_RESPONSE");
				this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
					INSURANCE = ProcessGroupArray<INSURANCE_ADR_A19>(availableData, options, "INSURANCE");
				this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
				this.UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				// From v231 on, QAK is read last, after DSC. GetER7 also writes QAK after DSC, so
				// the two orders agree.
				this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
 			}
 			
 			if (HL7Version.v24 == options.Version)
 			{
			
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
					QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_ADR_A19>(availableData, options, "QUERY_RESPONSE");
				this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
					INSURANCE = ProcessGroupArray<INSURANCE_ADR_A19>(availableData, options, "INSURANCE");
				this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
				this.UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
 			}
 			
 			if (HL7Version.v25 == options.Version)
 			{
				// From v25 on, SFT is read first among the named segments; UAC is read after it
				// only for v26.
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			
				// Unlike v23 to v24, the v25, v251 and v26 branches read no GT1, INSURANCE, ACC,
				// UB1 or UB2. Those properties keep whatever value they already had.
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
					QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_ADR_A19>(availableData, options, "QUERY_RESPONSE");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
 			}
 			
 			if (HL7Version.v251 == options.Version)
 			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
					QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_ADR_A19>(availableData, options, "QUERY_RESPONSE");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
 			}
 			
 			if (HL7Version.v26 == options.Version)
 			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// The UAC step is what sets v26 apart from the v25 and v251 branches; everything
				// after it follows the v25 order.
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
					QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_ADR_A19>(availableData, options, "QUERY_RESPONSE");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
 			}
 			// Z segments are read only when the stack is non-null and not empty after the named
 			// segments. A null stack skips this step and is returned as null.
 			if (availableData != null && availableData.Count > 0)
 			{
 				ConsumeZSegmentsFromText(availableData, options);				
 			}
            return availableData;
        }
 		
        /// <summary>
        /// Runs once, before the first use of ADR_A19. It builds the shared required-segment map
        /// from the HL7Field metadata on this type.
        /// </summary>
        static ADR_A19()
	    {
	    	SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	    	SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADR_A19));
	    }
	    
        /// <summary>
        /// Gives the base class the map built by the static constructor, so no instance builds its
        /// own map.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
	    {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
	    }
	    /// <summary>
	    /// Returns the segment names listed for one version. These include names that are not
	    /// direct properties here, such as PID and IN1. Any version not matched below gets an empty
	    /// array rather than null.
	    /// </summary>
	    public override string[] GetSegmentListForVersion(HL7Version version)
	    {
			if (HL7Version.v23 == version)
			{
	    	
	    		// The v23 list has 26 names and ends at DSC. v231 and v24 add QAK, v25 and v251
	    		// add SFT, and v26 adds ARV and UAC on top.
	    		return new string[]{"MSH","MSA","ERR","QRD","QRF","EVN","PID","PD1","NK1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","PR1","ROL","GT1","IN1","IN2","IN3","ACC","UB1","UB2","DSC"};
			}
			
			if (HL7Version.v231 == version)
			{
	    	
	    		return new string[]{"MSH","MSA","ERR","QRD","QRF","EVN","PID","PD1","NK1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","PR1","ROL","GT1","IN1","IN2","IN3","ACC","UB1","UB2","DSC","QAK"};
			}
			
			if (HL7Version.v24 == version)
			{
	    	
	    		return new string[]{"MSH","MSA","ERR","QRD","QRF","EVN","PID","PD1","NK1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","PR1","ROL","GT1","IN1","IN2","IN3","ACC","UB1","UB2","DSC","QAK"};
			}
			
			if (HL7Version.v25 == version)
			{
	    	
	    		return new string[]{"MSH","MSA","ERR","QRD","QRF","EVN","PID","PD1","NK1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","PR1","ROL","GT1","IN1","IN2","IN3","ACC","UB1","UB2","DSC","QAK","SFT"};
			}
			
			if (HL7Version.v251 == version)
			{
	    	
	    		return new string[]{"MSH","MSA","ERR","QRD","QRF","EVN","PID","PD1","NK1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","PR1","ROL","GT1","IN1","IN2","IN3","ACC","UB1","UB2","DSC","QAK","SFT"};
			}
			
			if (HL7Version.v26 == version)
			{
	    	
	    		return new string[]{"MSH","MSA","ERR","QRD","QRF","EVN","PID","PD1","NK1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","PR1","ROL","GT1","IN1","IN2","IN3","ACC","UB1","UB2","ARV","DSC","QAK","SFT","UAC"};
			}
	    	// Reached only when none of the six version checks matched.
	    	return new string[]{};
	    }

        /// <summary>
        /// The fixed entity name for this message type, independent of HL7 version.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "ADR_A19";
            }
        }
        
		/// <summary>
		/// Builds one text line per present segment or group, in a single fixed order whatever the
		/// version, and joins them with a carriage return. Null properties and empty arrays add no
		/// lines. For example, with only MSH and MSA set the result is the MSH text, then "\r",
		/// then the MSA text, with no trailing separator.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> messages = new List<string>();
			// MSH is inherited, not declared here. It is written first whenever it is non-null.
			if (this.MSH != null) messages.Add(this.MSH.GetER7(options));
			// SFT entries and then UAC come right after MSH, which matches the v25 and v26 read
			// order where they come before MSA.
			if (this.SFT != null && this.SFT.Length != 0) for (int x = 0; x < this.SFT.Length; x++) messages.Add(this.SFT[x].GetER7(options));
			if (this.UAC != null) messages.Add(this.UAC.GetER7(options));
			if (this.MSA != null) messages.Add(this.MSA.GetER7(options));
			if (this.ERR != null) messages.Add(this.ERR.GetER7(options));
			if (this.QRD != null) messages.Add(this.QRD.GetER7(options));
			if (this.QRF != null) messages.Add(this.QRF.GetER7(options));
			// Each group element produces its own text through its GetER7. That text is added as
			// one entry, whatever lines it contains.
			if (QUERY_RESPONSE != null && QUERY_RESPONSE.Length != 0) for (int x = 0; x < QUERY_RESPONSE.Length; x++) messages.Add(QUERY_RESPONSE[x].GetER7(options));
			if (this.GT1 != null && this.GT1.Length != 0) for (int x = 0; x < this.GT1.Length; x++) messages.Add(this.GT1[x].GetER7(options));
			if (INSURANCE != null && INSURANCE.Length != 0) for (int x = 0; x < INSURANCE.Length; x++) messages.Add(INSURANCE[x].GetER7(options));
			if (this.ACC != null) messages.Add(this.ACC.GetER7(options));
			if (this.UB1 != null) messages.Add(this.UB1.GetER7(options));
			if (this.UB2 != null) messages.Add(this.UB2.GetER7(options));
			if (this.DSC != null) messages.Add(this.DSC.GetER7(options));
			if (this.QAK != null) messages.Add(this.QAK.GetER7(options));
			// Z segments go after all named segments, matching ConsumeTextSegments, which reads
			// them only after the named segments.
			messages.AddRange(GetZSegmentsER7(options));
			// If nothing at all is present, the list is empty and the result is an empty string.
			return string.Join("\r", messages.ToArray());
		}
    }
}
