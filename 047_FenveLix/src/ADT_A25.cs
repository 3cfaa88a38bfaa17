/*
 * Models an HL7 ADT^A25 message for versions 2.3 through 2.8.1 and converts it between segment
 * text and typed segment objects. Each segment property carries one HL7Field attribute per
 * version, giving its position, whether it repeats and whether it is required; the static
 * constructor turns these attributes into a shared segment-to-required map. ConsumeTextSegments
 * fills the properties from a stack of segment strings in a fixed per-version order, then hands
 * any leftover text to the Z-segment reader. GetER7 writes the populated segments back out in one
 * fixed order, followed by the Z segments, separated by carriage returns.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ContextData;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix 
{
	/// <summary>
	/// Marked DataContract, so only the members tagged DataMember below are serialized. The static
	/// segment map is left out.
	/// </summary>
	[DataContract]
	public class ADT_A25 : AbstractMessage
	{
		/// <summary>
		/// Shared by every instance. It is filled once by the static constructor and exposed
		/// through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Stamps the message type only when MSH is already non-null at this point. If it is null,
		/// MessageType stays unset here.
		/// </summary>
		public ADT_A25():base()
	    {
        
			if (this.MSH != null)
			{
				// The code "ADT" and trigger "A25" are fixed here, whatever HL7 version the
				// message is later parsed or written in.
				this.MSH.MessageType = new MSG { MessageCode = "ADT", TriggerEvent = "A25"} ;
			}
		}
        
		/// <summary>
		/// EVN is required in every version listed. Its position moves from 2 (v2.3–v2.4) to 3
		/// (v2.5, v2.5.1) to 4 (v2.6 onward), because SFT and then UAC come before it in later
		/// versions. The PropertyClassification number matches the position of the earliest version
		/// listed.
		/// </summary>
		[DataMember]
        [PropertyClassification("EVN", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        public EVN EVN { get; set;  }

		/// <summary>
		/// PID is required in every version and always sits one position after EVN: 3, then 4, then
		/// 5.
		/// </summary>
		[DataMember]
        [PropertyClassification("PID", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set;  }

		/// <summary>
		/// PD1 is optional in every version. Its position stays at 5 up to v2.5.1 and becomes 6
		/// from v2.6.
		/// </summary>
		[DataMember]
        [PropertyClassification("PD1", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set;  }

		/// <summary>
		/// PV1 is the third segment required in every version. For v2.4 its position is 12 rather
		/// than 7, and the other v2.4 positions below are also larger than those of v2.3.
		/// </summary>
		[DataMember]
        [PropertyClassification("PV1", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set;  }

		/// <summary>
		/// PV2 is optional and does not repeat. It is read straight after PV1 in every version.
		/// </summary>
		[DataMember]
        [PropertyClassification("PV2", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2 { get; set;  }

		/// <summary>
		/// DB1 repeats (HL7Repeat.True), so it is an array and is parsed with the Array variant of
		/// the pop helper.
		/// </summary>
		[DataMember]
        [PropertyClassification("DB1", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        public DB1[] DB1 { get; set;  }

		/// <summary>
		/// OBX repeats and is optional. It is the last segment read for v2.3 and v2.3.1.
		/// </summary>
		[DataMember]
        [PropertyClassification("OBX", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX { get; set;  }

		/// <summary>
		/// ROL exists only from v2.4 and lists two positions per version, for example 9 and 18 in
		/// v2.4. ConsumeTextSegments reads it in one place only, after OBX.
		/// </summary>
		[DataMember]
        [PropertyClassification("ROL", 9)]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL { get; set;  }

		/// <summary>
		/// PDA exists only from v2.4 and does not repeat. The PropertyClassification value 32 is
		/// its v2.4 position.
		/// </summary>
		[DataMember]
        [PropertyClassification("PDA", 32)]
        [HL7Field(HL7Version.v24, 32, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "PDA")]
        public PDA PDA { get; set;  }

		/// <summary>
		/// SFT exists only from v2.5 and repeats. Position 2 puts it directly after MSH.
		/// </summary>
		[DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set;  }

		/// <summary>
		/// UAC exists only from v2.6 and takes position 3, between SFT and EVN.
		/// </summary>
		[DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set;  }

		/// <summary>
		/// ARV exists only from v2.6 and, like ROL, lists two positions per version (7 and 11).
		/// </summary>
		[DataMember]
        [PropertyClassification("ARV", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV { get; set;  }

		/// <summary>
		/// Each block passes the same stack to the pop helpers, so the order of the calls is the
		/// order in which segments are taken from it. Reordering calls changes which text each call
		/// sees. At most one block runs, because options.Version equals a single value. For a
		/// version not tested here, no named segment is read and only the Z-segment step applies.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
        
			// v2.3 and v2.3.1 read the same seven segments, EVN through OBX.
			if (HL7Version.v23 == options.Version)
			{
				    // The string passed to each call matches that segment's name in the HL7Field
				    // attributes. The type argument picks the segment class to parse into.
				    this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				    this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				    this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				    this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				    this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				    // Repeating segments go through PopSegmentParseAndCheckRequiredArray, and
				    // their properties receive arrays.
				    this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				    this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				    
				  
        
			}
			if (HL7Version.v231 == options.Version)
			{
				    this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				    this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				    this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				    this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				    this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				    this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				    this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				    
				  
        
			}
			// v2.4 adds ROL and PDA after OBX, matching the last two entries of its list in
			// GetSegmentListForVersion.
			if (HL7Version.v24 == options.Version)
			{
				    this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				    this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				    this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				    this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				    this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				    this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				    this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				    this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				    this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				  
        
			}
			if (HL7Version.v25 == options.Version)
			{
				    // In these blocks SFT is read first, before all the other segments, as its
				    // attributes place it at position 2, although GetSegmentListForVersion
				    // lists it last. Any change to where SFT is read should be checked against all
				    // three.
				    this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				    this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				    this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				    this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				    this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				    this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				    this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				    this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				    this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				    this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				    
				  
        
			}
			// v2.5.1 repeats the v2.5 block exactly, with SFT first.
			if (HL7Version.v251 == options.Version)
			{
				    this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				    this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				    this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				    this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				    this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				    this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				    this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				    this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				    this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				    this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				    
				  
        
			}
			// v2.6 reads UAC right after SFT and before EVN, then adds ARV at the end. v2.7, v2.8
			// and v2.8.1 repeat this block.
			if (HL7Version.v26 == options.Version)
			{
				    this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				    // UAC is a single segment, so it uses the non-array helper.
				    this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				    this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				    this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				    this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				    this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				    this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				    this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				    this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				    this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				    this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				    // ARV is read last for v2.6 onward. Whatever is still on the stack afterwards
				    // goes to the Z-segment step below.
				    this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
				    
				  
        
			}
			// Same sequence as v2.6.
			if (HL7Version.v27 == options.Version)
			{
				    this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				    this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				    this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				    this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				    this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				    this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				    this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				    this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				    this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				    this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				    this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				    this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
				    
				  
        
			}
			// Same sequence as v2.6.
			if (HL7Version.v28 == options.Version)
			{
				    this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				    this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				    this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				    this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				    this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				    this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				    this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				    this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				    this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				    this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				    this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				    this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
				    
				  
        
			}
			// Same sequence as v2.6.
			if (HL7Version.v281 == options.Version)
			{
				    this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				    this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				    this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				    this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				    this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				    this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				    this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				    this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				    this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				    this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				    this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				    this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
				    
				  
        
			}
			
        
			// Z segments are read only when text is still left after the version block. A null or
			// empty stack skips this step.
			if (availableData != null && availableData.Count > 0) 
			{
				// Runs after all named segments, so leftover text reaches the Z-segment reader
				// only once the version's known segments have had their turn.
				this.ConsumeZSegmentsFromText(availableData, options);
			}


            

			// The same stack instance is returned, so the caller sees whatever this method and the
			// Z-segment step did not consume.
			return availableData;
		}

		/// <summary>
		/// Base-class access to the static map, so every instance reports the same required flags.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Returns a new array on each call, so callers may change it freely. In each list the
        /// segments new to that version are appended after PDA, so the order here differs from the
        /// reading order in ConsumeTextSegments and GetER7.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
			// v2.3 and v2.3.1 give the same eight names. Only these two versions end at OBX.
			if (HL7Version.v23 == version)
			{

				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX"};

			} 
			if (HL7Version.v231 == version)
			{

				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX"};

			} 
			// v2.4 adds ROL and PDA, for ten names.
			if (HL7Version.v24 == version)
			{

				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA"};

			} 
			// v2.5 and v2.5.1 add SFT at the end, for eleven names, although SFT is read and
			// written right after MSH.
			if (HL7Version.v25 == version)
			{

				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT"};

			} 
			if (HL7Version.v251 == version)
			{

				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT"};

			} 
			// v2.6 through v2.8.1 add UAC and ARV, for thirteen names each.
			if (HL7Version.v26 == version)
			{

				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV"};

			} 
			if (HL7Version.v27 == version)
			{

				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV"};

			} 
			if (HL7Version.v28 == version)
			{

				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV"};

			} 
			if (HL7Version.v281 == version)
			{

				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV"};

			}


            

			// An unlisted version gets an empty array rather than null.
			return new string[] {};
		}

		/// <summary>
		/// Fixed structure name for this message, independent of the HL7 version.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME => "ADT_A25";
		/// <summary>
		/// The runtime runs this once, before the first instance is created or any static member is
		/// used. So the map is ready before MAP_OF_SEGMENT_TO_REQUIRED can be read.
		/// </summary>
		static ADT_A25()
		{
			// Starts empty and is handed, together with this type, to SetupStaticPropertyMap,
			// which fills it.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A25));
		}
        
		/// <summary>
		/// Builds one string per populated segment and joins them. Output order is fixed and
		/// ignores options.Version: MSH, SFT, UAC, EVN, PID, PD1, PV1, PV2, DB1, OBX, ROL, PDA,
		/// ARV, then Z segments. A null property is skipped, and for arrays each element is written
		/// in index order.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{ 
			// Collects segment strings in output order. They are joined only at the end, so no
			// separator trails the last segment.
			List<string> strings = new List<string>();

            
			// MSH comes from the base class and is written first when present.
			if (this.MSH != null)
			{
				strings.Add(this.MSH.GetER7(options));
			}
			// A null or empty SFT array adds nothing. Two SFT entries add two strings.
			if (this.SFT != null && this.SFT.Length>0)
			{
				for (int i = 0; i < this.SFT.Length; i++)
				{
					strings.Add(this.SFT[i].GetER7(options));
				}
			}
			// UAC is written when set, even if the message version predates it, because the
			// version is not checked here.
			if (this.UAC != null)
			{
				strings.Add(this.UAC.GetER7(options));
			}
			
			// The required segments EVN, PID and PV1 are also just skipped when null. Nothing here
			// enforces the required flags.
			if (this.EVN != null)
			{
				strings.Add(this.EVN.GetER7(options));
			}
			if (this.PID != null)
			{
				strings.Add(this.PID.GetER7(options));
			}
			if (this.PD1 != null)
			{
				strings.Add(this.PD1.GetER7(options));
			}
			if (this.PV1 != null)
			{
				strings.Add(this.PV1.GetER7(options));
			}
			if (this.PV2 != null)
			{
				strings.Add(this.PV2.GetER7(options));
			}
			// Repeating segments are written element by element, keeping array order.
			if (this.DB1 != null && this.DB1.Length>0)
			{
				for (int i = 0; i < this.DB1.Length; i++)
				{
					strings.Add(this.DB1[i].GetER7(options));
				}
			}
			if (this.OBX != null && this.OBX.Length>0)
			{
				for (int i = 0; i < this.OBX.Length; i++)
				{
					strings.Add(this.OBX[i].GetER7(options));
				}
			}
			if (this.ROL != null && this.ROL.Length>0)
			{
				for (int i = 0; i < this.ROL.Length; i++)
				{
					strings.Add(this.ROL[i].GetER7(options));
				}
			}
			// PDA is single and comes between the ROL and ARV groups.
			if (this.PDA != null)
			{
				strings.Add(this.PDA.GetER7(options));
			}
			// ARV is the last named segment written.
			if (this.ARV != null && this.ARV.Length>0)
			{
				for (int i = 0; i < this.ARV.Length; i++)
				{
					strings.Add(this.ARV[i].GetER7(options));
				}
			}
			// Z segments are always appended after the named ones. Their strings are added as
			// returned.
			strings.AddRange(GetZSegmentsER7(options));
			// Segments are joined with a carriage return, the HL7 segment separator. For example,
			// MSH, EVN and PID alone give "MSH…\rEVN…\rPID…". With nothing set and no Z segments,
			// the result is an empty string.
			return String.Join("\r", strings.ToArray());
		}
	}
}
