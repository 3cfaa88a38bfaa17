/*
 * Models an OUL^R24 HL7 message: it reads the message's segments and groups from a stack of text
 * segments and writes them back out as ER7 text. ConsumeTextSegments fills the properties in an
 * order chosen by options.Version, passes any leftover data to Z-segment handling, and returns the
 * same stack. GetER7 walks the properties in one fixed order and joins their text. The HL7Field
 * attributes record, per version, each property's position, whether it repeats and whether it is
 * required. The static constructor fills one shared map through SetupStaticPropertyMap from this
 * type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

using WelriFen.DataTypes;
using WelriFen;
using TorveNor.Design.Flow;

namespace FenveLix
{
	/// <summary>
	/// Array properties hold repeating segments or groups; single-valued properties hold at most
	/// one segment.
	/// </summary>
	[DataContract]
	public class OUL_R24 : AbstractMessage
	{
		/// <summary>
		/// The base constructor runs before this body, so MSH is whatever the base left there; if
		/// it is null, no message type is set.
		/// </summary>
		public OUL_R24() 
		{
			if(MSH != null)
			{
				MSH.MessageType = new MSG() { MessageCode = "OUL"	,	TriggerEvent = "R24"	};
			}
		}
	
		/// <summary>
		/// SFT sits at the same position, repeating and optional, in all six listed versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25,		2	,	HL7Repeat.True	,	HL7Required.False	,	"SFT")]
		[HL7Field(HL7Version.v251,		2	,	HL7Repeat.True	,	HL7Required.False	,	"SFT")]
		[HL7Field(HL7Version.v26,		2	,	HL7Repeat.True	,	HL7Required.False	,	"SFT")]
		[HL7Field(HL7Version.v27,		2	,	HL7Repeat.True	,	HL7Required.False	,	"SFT")]
		[HL7Field(HL7Version.v28,		2	,	HL7Repeat.True	,	HL7Required.False	,	"SFT")]
		[HL7Field(HL7Version.v281,		2	,	HL7Repeat.True	,	HL7Required.False	,	"SFT")]
		public 	SFT[] SFT { get; set; }
		
		/// <summary>
		/// NTE moves from position 3 to position 4 from v26 on, and UAC takes position 3 in those
		/// versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("NTE", 3)]
		[HL7Field(HL7Version.v25,		3	,	HL7Repeat.True	,	HL7Required.False	,	"NTE")]
		[HL7Field(HL7Version.v251,		3	,	HL7Repeat.True	,	HL7Required.False	,	"NTE")]
		[HL7Field(HL7Version.v26,		4	,	HL7Repeat.True	,	HL7Required.False	,	"NTE")]
		[HL7Field(HL7Version.v27,		4	,	HL7Repeat.True	,	HL7Required.False	,	"NTE")]
		[HL7Field(HL7Version.v28,		4	,	HL7Repeat.True	,	HL7Required.False	,	"NTE")]
		[HL7Field(HL7Version.v281,		4	,	HL7Repeat.True	,	HL7Required.False	,	"NTE")]
		public 	NTE[] NTE { get; set; }
		
		[DataMember]
		[PropertyClassification("PATIENT", 4)]
		[HL7Field(HL7Version.v25,		4	,	HL7Repeat.True	,	HL7Required.False	,	"PATIENT_OUL_R24")]
		[HL7Field(HL7Version.v251,		4	,	HL7Repeat.True	,	HL7Required.False	,	"PATIENT_OUL_R24")]
		[HL7Field(HL7Version.v26,		5	,	HL7Repeat.True	,	HL7Required.False	,	"PATIENT_OUL_R24")]
		[HL7Field(HL7Version.v27,		5	,	HL7Repeat.True	,	HL7Required.False	,	"PATIENT_OUL_R24")]
		[HL7Field(HL7Version.v28,		5	,	HL7Repeat.True	,	HL7Required.False	,	"PATIENT_OUL_R24")]
		[HL7Field(HL7Version.v281,		5	,	HL7Repeat.True	,	HL7Required.False	,	"PATIENT_OUL_R24")]
		public 	PATIENT_OUL_R24[] PATIENT { get; set; }
		
		/// <summary>
		/// VISIT has attributes only for v25 and v251, and only those two branches of
		/// ConsumeTextSegments assign it.
		/// </summary>
		[DataMember]
		[PropertyClassification("VISIT", 11)]
		[HL7Field(HL7Version.v25,		11	,	HL7Repeat.True	,	HL7Required.False	,	"VISIT_OUL_R24")]
		[HL7Field(HL7Version.v251,		11	,	HL7Repeat.True	,	HL7Required.False	,	"VISIT_OUL_R24")]
		public 	VISIT_OUL_R24[] VISIT { get; set; }
		
		/// <summary>
		/// ORDER is marked required only for v27 and v281; in v25, v251, v26 and v28 it is
		/// optional.
		/// </summary>
		[DataMember]
		[PropertyClassification("ORDER", 17)]
		[HL7Field(HL7Version.v25,		17	,	HL7Repeat.True	,	HL7Required.False	,	"ORDER_OUL_R24")]
		[HL7Field(HL7Version.v251,		17	,	HL7Repeat.True	,	HL7Required.False	,	"ORDER_OUL_R24")]
		[HL7Field(HL7Version.v26,		16	,	HL7Repeat.True	,	HL7Required.False	,	"ORDER_OUL_R24")]
		[HL7Field(HL7Version.v27,		21	,	HL7Repeat.True	,	HL7Required.True	,	"ORDER_OUL_R24")]
		[HL7Field(HL7Version.v28,		22	,	HL7Repeat.True	,	HL7Required.False	,	"ORDER_OUL_R24")]
		[HL7Field(HL7Version.v281,		22	,	HL7Repeat.True	,	HL7Required.True	,	"ORDER_OUL_R24")]
		public 	ORDER_OUL_R24[] ORDER { get; set; }
		
		/// <summary>
		/// DSC is single and non-repeating, and it is the last item parsed in every version branch.
		/// </summary>
		[DataMember]
		[PropertyClassification("DSC", 49)]
		[HL7Field(HL7Version.v25,		49	,	HL7Repeat.False	,	HL7Required.False	,	"DSC")]
		[HL7Field(HL7Version.v251,		49	,	HL7Repeat.False	,	HL7Required.False	,	"DSC")]
		[HL7Field(HL7Version.v26,		41	,	HL7Repeat.False	,	HL7Required.False	,	"DSC")]
		[HL7Field(HL7Version.v27,		50	,	HL7Repeat.False	,	HL7Required.False	,	"DSC")]
		[HL7Field(HL7Version.v28,		60	,	HL7Repeat.False	,	HL7Required.False	,	"DSC")]
		[HL7Field(HL7Version.v281,		60	,	HL7Repeat.False	,	HL7Required.False	,	"DSC")]
		public 	DSC DSC { get; set; }
		
		/// <summary>
		/// UAC exists only from v26 on. Both the parser and GetER7 place it right after SFT.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26,		3	,	HL7Repeat.False	,	HL7Required.False	,	"UAC")]
		[HL7Field(HL7Version.v27,		3	,	HL7Repeat.False	,	HL7Required.False	,	"UAC")]
		[HL7Field(HL7Version.v28,		3	,	HL7Repeat.False	,	HL7Required.False	,	"UAC")]
		[HL7Field(HL7Version.v281,		3	,	HL7Repeat.False	,	HL7Required.False	,	"UAC")]
		public 	UAC UAC { get; set; }
		
		/// <summary>
		/// NK1 exists only from v26 on and repeats.
		/// </summary>
		[DataMember]
		[PropertyClassification("NK1", 15)]
		[HL7Field(HL7Version.v26,		15	,	HL7Repeat.True	,	HL7Required.False	,	"NK1")]
		[HL7Field(HL7Version.v27,		20	,	HL7Repeat.True	,	HL7Required.False	,	"NK1")]
		[HL7Field(HL7Version.v28,		21	,	HL7Repeat.True	,	HL7Required.False	,	"NK1")]
		[HL7Field(HL7Version.v281,		21	,	HL7Repeat.True	,	HL7Required.False	,	"NK1")]
		public 	NK1[] NK1 { get; set; }
		
		/// <summary>
		/// Has one block per version. options.Version can equal at most one of the six values, so
		/// at most one block runs. For any other version nothing is assigned and every remaining
		/// segment goes to the Z-segment step. The stack passed in is also returned, so the caller
		/// sees what remains.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// Every call in a block shares one stack, so the call order has to follow the
			// message's segment order.
			if(HL7Version.v25 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.PATIENT = this.ProcessGroupArray<PATIENT_OUL_R24>(availableData, options, "PATIENT");
				this.VISIT = this.ProcessGroupArray<VISIT_OUL_R24>(availableData, options, "VISIT");
				this.ORDER = this.ProcessGroupArray<ORDER_OUL_R24>(availableData, options, "ORDER");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if(HL7Version.v251 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.PATIENT = this.ProcessGroupArray<PATIENT_OUL_R24>(availableData, options, "PATIENT");
				this.VISIT = this.ProcessGroupArray<VISIT_OUL_R24>(availableData, options, "VISIT");
				this.ORDER = this.ProcessGroupArray<ORDER_OUL_R24>(availableData, options, "ORDER");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// Compared with v25, this sequence reads UAC after SFT, reads NK1, and never reads
			// VISIT.
			if(HL7Version.v26 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.PATIENT = this.ProcessGroupArray<PATIENT_OUL_R24>(availableData, options, "PATIENT");
				// From v26 onward NK1 is read between PATIENT and ORDER, matching the order GetER7
				// writes it in.
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.ORDER = this.ProcessGroupArray<ORDER_OUL_R24>(availableData, options, "ORDER");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// v27, v28 and v281 repeat the v26 sequence call for call.
			if(HL7Version.v27 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.PATIENT = this.ProcessGroupArray<PATIENT_OUL_R24>(availableData, options, "PATIENT");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.ORDER = this.ProcessGroupArray<ORDER_OUL_R24>(availableData, options, "ORDER");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if(HL7Version.v28 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.PATIENT = this.ProcessGroupArray<PATIENT_OUL_R24>(availableData, options, "PATIENT");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.ORDER = this.ProcessGroupArray<ORDER_OUL_R24>(availableData, options, "ORDER");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if(HL7Version.v281 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.PATIENT = this.ProcessGroupArray<PATIENT_OUL_R24>(availableData, options, "PATIENT");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.ORDER = this.ProcessGroupArray<ORDER_OUL_R24>(availableData, options, "ORDER");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// Only a non-null, non-empty leftover stack is handed to ConsumeZSegmentsFromText; a
			// null stack is returned as null.
			if(availableData != null && 0 < availableData.Count)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
		}
		
		/// <summary>
		/// A single static map shared by every OUL_R24 instance. The field initializer runs before
		/// the static constructor body, so the map already exists when SetupStaticPropertyMap fills
		/// it.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		/// <summary>
		/// Returns the shared static instance itself, not a copy, so any change made through it
		/// affects all OUL_R24 objects.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		/// <summary>
		/// Builds a new array on each call, so a caller can change its copy freely. v26 adds ROL,
		/// UAC and NK1; v27 drops ROL and adds PRT; v28 and v281 also add ARV and TXA. An
		/// unrecognised version gets an empty array, not null.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if(HL7Version.v25 == version)
			{
				return new string[]{	"MSH"	,	"SFT"	,	"NTE"	,	"PID"	,	"PD1"	,	"OBX"	,	"PV1"	,	"PV2"	,	"OBR"	,	"ORC"	,	"TQ1"	,	"TQ2"	,	"SPM"	,	"SAC"	,	"INV"	,	"TCD"	,	"SID"	,	"CTI"	,	"DSC"	};
			}
			else if(HL7Version.v251 == version)
			{
				return new string[]{	"MSH"	,	"SFT"	,	"NTE"	,	"PID"	,	"PD1"	,	"OBX"	,	"PV1"	,	"PV2"	,	"OBR"	,	"ORC"	,	"TQ1"	,	"TQ2"	,	"SPM"	,	"SAC"	,	"INV"	,	"TCD"	,	"SID"	,	"CTI"	,	"DSC"	};
			}
			else if(HL7Version.v26 == version)
			{
				return new string[]{	"MSH"	,	"SFT"	,	"NTE"	,	"PID"	,	"PD1"	,	"OBX"	,	"PV1"	,	"PV2"	,	"OBR"	,	"ORC"	,	"TQ1"	,	"TQ2"	,	"SPM"	,	"SAC"	,	"INV"	,	"TCD"	,	"SID"	,	"CTI"	,	"ROL"	,	"DSC"	,	"UAC"	,	"NK1"	};
			}
			else if(HL7Version.v27 == version)
			{
				return new string[]{	"MSH"	,	"SFT"	,	"NTE"	,	"PID"	,	"PD1"	,	"OBX"	,	"PV1"	,	"PV2"	,	"PRT"	,	"OBR"	,	"ORC"	,	"TQ1"	,	"TQ2"	,	"SPM"	,	"SAC"	,	"INV"	,	"TCD"	,	"SID"	,	"CTI"	,	"DSC"	,	"UAC"	,	"NK1"	};
			}
			else if(HL7Version.v28 == version)
			{
				return new string[]{	"MSH"	,	"SFT"	,	"NTE"	,	"PID"	,	"PD1"	,	"OBX"	,	"PV1"	,	"PV2"	,	"PRT"	,	"ARV"	,	"OBR"	,	"ORC"	,	"TQ1"	,	"TQ2"	,	"SPM"	,	"SAC"	,	"INV"	,	"TCD"	,	"SID"	,	"CTI"	,	"TXA"	,	"DSC"	,	"UAC"	,	"NK1"	};
			}
			else if(HL7Version.v281 == version)
			{
				return new string[]{	"MSH"	,	"SFT"	,	"NTE"	,	"PID"	,	"PD1"	,	"OBX"	,	"PV1"	,	"PV2"	,	"PRT"	,	"ARV"	,	"OBR"	,	"ORC"	,	"TQ1"	,	"TQ2"	,	"SPM"	,	"SAC"	,	"INV"	,	"TCD"	,	"SID"	,	"CTI"	,	"TXA"	,	"DSC"	,	"UAC"	,	"NK1"	};
			}
			return new string[0];
		}
		
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "OUL_R24";
			}
		}
		
		/// <summary>
		/// Runs once, before the type is first used, so the map is filled before any instance can
		/// read MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static OUL_R24()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OUL_R24));
		}
		
		/// <summary>
		/// Writes in a fixed order regardless of options.Version: MSH, SFT, UAC, NTE, PATIENT,
		/// VISIT, NK1, ORDER, DSC, then Z segments. Null single segments and null or empty arrays
		/// are skipped. A message parsed as v26 therefore writes UAC before NTE, and VISIT only if
		/// it was set some other way.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{

			List<string> allSegmentsToPrint = new List<string>();
			if(MSH != null)
			{
				allSegmentsToPrint.Add(this.MSH.GetER7(options));
			}
			if(SFT != null && 0 != this.SFT.Length)
			{
				for(int i = 0; i < this.SFT.Length; i++)
				{
					allSegmentsToPrint.Add(this.SFT[i].GetER7(options));
				}
			}
			if(UAC != null)
			{
				allSegmentsToPrint.Add(this.UAC.GetER7(options));
			}
			if(NTE != null && 0 != this.NTE.Length)
			{
				for(int i = 0; i < this.NTE.Length; i++)
				{
					allSegmentsToPrint.Add(this.NTE[i].GetER7(options));
				}
			}
			if(null != this.PATIENT && 0 != this.PATIENT.Length)
			{
				for(int i = 0; i < this.PATIENT.Length; i++)
				{
					allSegmentsToPrint.Add(this.PATIENT[i].GetER7(options));
				}
			}
			if(null != this.VISIT && 0 != this.VISIT.Length)
			{
				for(int i = 0; i < this.VISIT.Length; i++)
				{
					allSegmentsToPrint.Add(this.VISIT[i].GetER7(options));
				}
			}
			if(NK1 != null && 0 != this.NK1.Length)
			{
				for(int i = 0; i < this.NK1.Length; i++)
				{
					allSegmentsToPrint.Add(this.NK1[i].GetER7(options));
				}
			}
			if(null != this.ORDER && 0 != this.ORDER.Length)
			{
				for(int i = 0; i < this.ORDER.Length; i++)
				{
					allSegmentsToPrint.Add(this.ORDER[i].GetER7(options));
				}
			}
			if(DSC != null)
			{
				allSegmentsToPrint.Add(this.DSC.GetER7(options));
			}
			// Z segments come after DSC, matching the parser, which reads them only from what
			// remains after DSC.
			allSegmentsToPrint.AddRange(this.GetZSegmentsER7(options));
			// Uses a carriage return as the segment separator, with none after the last segment.
			// For example, a message holding only MSH and DSC, with no Z segments, gives the MSH
			// text, "\r", then the DSC text.
			return string.Join("\r",allSegmentsToPrint.ToArray());
		}
		
	}
}
