using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	/// <summary>
	/// Response to an imaging order, carrying the acknowledgement, any errors and notes, and the order responses.
	/// </summary>

	[DataContract]
	public class ORI_O24 : AbstractMessage
	{
		///<summary>
		/// Map of Segment to Required
		///</summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		///<summary>
		/// Default Constructor, used to initialize the entity and do whatever processing it needs
		///</summary>
		public ORI_O24()
		{
			// MSH is not created here, so this only stamps the message type when a base class has
			// already supplied a header; otherwise the type must be set by whoever creates MSH
			// later.
			if(this.MSH != null)
			{
				this.MSH.MessageType = new MSG(){MessageCode="ORI",TriggerEvent="O24"};
			}
		}
		
		/// <summary>Message Acknowledgement, MSA </summary>

		[DataMember()]
		[PropertyClassification(new string[]{ "MSA" }, 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		public FenveLix.MSA MSA
		{
			get;
			set;
		}

		/// <summary>Error, ERR </summary>

		[DataMember()]
		[PropertyClassification(new string[]{ "ERR" }, 3)]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		public FenveLix.ERR[] ERR
		{
			get;
			set;
		}

		/// <summary>Software Segment, SFT </summary>

		[DataMember()]
		[PropertyClassification(new string[]{ "SFT" }, 4)]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		public FenveLix.SFT[] SFT
		{
			get;
			set;
		}

		/// <summary>Notes and Comments, NTE </summary>

		[DataMember()]
		[PropertyClassification(new string[]{ "NTE" }, 5)]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		public FenveLix.NTE[] NTE
		{
			get;
			set;
		}

		/// <summary>Optional Group, RESPONSE </summary>

		[DataMember()]
		[PropertyClassification(new string[]{ "RESPONSE" }, 6)]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "RESPONSE_ORI_O24")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "RESPONSE_ORI_O24")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORI_O24")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORI_O24")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORI_O24")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORI_O24")]
		public FenveLix.RESPONSE_ORI_O24[] RESPONSE
		{
			get;
			set;
		}

		/// <summary>Universal Access Confirmation Segment, UAC </summary>

		[DataMember()]
		[PropertyClassification(new string[]{ "UAC" }, 5)]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "UAC")]
		public FenveLix.UAC UAC
		{
			get;
			set;
		}

		///<summary>
		/// The ConsumeSegments function is responsible for reading each segment in order and populating 
		/// the properties, repeating segments are put into strongly typed Lists.References to the same 
		/// data are placed into properties for easier human access
		///</summary>
		/// <param name="availableData">stack of segments</param>
		/// <param name="options">Options for the processing</param>
		internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			// Each version block pops segments in the order they appear for that version, so the
			// order of calls inside a block must match the segment order or later segments will
			// not be found on top of the stack.
			if(HL7Version.v25 == options.Version)
			{
				// MSA is the only segment marked required in every version here, so a missing MSA
				// is the case the required check is meant to report.
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				// The group reader takes as many PID, ORC, TQ1, TQ2, OBR and IPC segments as form
				// response groups; anything it stops at stays on the stack for the steps after it.
				RESPONSE = (FenveLix.RESPONSE_ORI_O24[])this.ProcessGroupArray<RESPONSE_ORI_O24>(availableData, options, "RESPONSE");
			}
			if(HL7Version.v251 == options.Version)
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				RESPONSE = (FenveLix.RESPONSE_ORI_O24[])this.ProcessGroupArray<RESPONSE_ORI_O24>(availableData, options, "RESPONSE");
			}
			// From v26 onward UAC follows the software segments, so it is read right after SFT;
			// reading it later would leave it behind as an unread segment.
			if(HL7Version.v26 == options.Version)
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				RESPONSE = (FenveLix.RESPONSE_ORI_O24[])this.ProcessGroupArray<RESPONSE_ORI_O24>(availableData, options, "RESPONSE");
			}
			if(HL7Version.v27 == options.Version)
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				RESPONSE = (FenveLix.RESPONSE_ORI_O24[])this.ProcessGroupArray<RESPONSE_ORI_O24>(availableData, options, "RESPONSE");
			}
			if(HL7Version.v28 == options.Version)
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				RESPONSE = (FenveLix.RESPONSE_ORI_O24[])this.ProcessGroupArray<RESPONSE_ORI_O24>(availableData, options, "RESPONSE");
			}
			if(HL7Version.v281 == options.Version)
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				RESPONSE = (FenveLix.RESPONSE_ORI_O24[])this.ProcessGroupArray<RESPONSE_ORI_O24>(availableData, options, "RESPONSE");
			}
			// Whatever is left after the known segments is treated as local Z segments so they are
			// kept and written back instead of being dropped.
			if(availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			// The stack is returned with whatever the Z segment reader did not take, so a caller
			// can still see leftover segments.
			return availableData;
		}

		///<summary>
		/// Mapping of segment name to whether or not it is required.
		///</summary>
		protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP;} }

		///<summary>
		/// Gets the list of segments in the order that this message is expecting
		///</summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// The lists for v25 and v251 match each other, as do those for v26 through v281, which
			// add UAC after SFT; a change to one version's reading order needs the same change
			// here.
			if(HL7Version.v25 == version)
			{
				return new string[]{"MSH","MSA","ERR","SFT","NTE","PID","ORC","TQ1","TQ2","OBR","IPC"};
			}
			else if(HL7Version.v251 == version)
			{
				return new string[]{"MSH","MSA","ERR","SFT","NTE","PID","ORC","TQ1","TQ2","OBR","IPC"};
			}
			else if(HL7Version.v26 == version)
			{
				return new string[]{"MSH","MSA","ERR","SFT","UAC","NTE","PID","ORC","TQ1","TQ2","OBR","IPC"};
			}
			else if(HL7Version.v27 == version)
			{
				return new string[]{"MSH","MSA","ERR","SFT","UAC","NTE","PID","ORC","TQ1","TQ2","OBR","IPC"};
			}
			else if(HL7Version.v28 == version)
			{
				return new string[]{"MSH","MSA","ERR","SFT","UAC","NTE","PID","ORC","TQ1","TQ2","OBR","IPC"};
			}
			else if(HL7Version.v281 == version)
			{
				return new string[]{"MSH","MSA","ERR","SFT","UAC","NTE","PID","ORC","TQ1","TQ2","OBR","IPC"};
			}
			// An unsupported version gives an empty list rather than null, so callers can loop
			// over the result without a null check.
			return new string[0];
		}

		/// <summary>
		/// Gets the name of the entity used for logging exceptions while parsing, usually the class name
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "ORI_O24"; } }

		/// <summary>
		/// A static consturctor is used because it runs prior to any instnace of this class and the map is 
		/// the same across all instances
		/// </summary>
		static ORI_O24()
		{
			// The required map is filled once per type from the HL7Field attributes, so changing a
			// required flag on a property changes what every instance checks.
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORI_O24));
		}

		/// <summary>
		/// Will not include the new line character at the end
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			System.Collections.Generic.List<string> segments = new System.Collections.Generic.List<string>();
			if(this.MSH != null)
			{
				segments.Add(this.MSH.GetER7(options));
			}
			if(this.MSA != null)
			{
				segments.Add(this.MSA.GetER7(options));
			}
			// Repeating segments are written one per element in array order; a null or empty array
			// writes nothing, and a null element inside the array would throw.
			if(this.ERR != null && this.ERR.Length > 0)
			{
				for(int i = 0; i < this.ERR.Length; i++)
				{
					segments.Add(this.ERR[i].GetER7(options));
				}
			}
			if(this.SFT != null && this.SFT.Length > 0)
			{
				for(int i = 0; i < this.SFT.Length; i++)
				{
					segments.Add(this.SFT[i].GetER7(options));
				}
			}
			// UAC is written after the software segments to match the order the v26 and later
			// readers expect, so written text can be read back.
			if(this.UAC != null)
			{
				segments.Add(this.UAC.GetER7(options));
			}
			if(this.NTE != null && this.NTE.Length > 0)
			{
				for(int i = 0; i < this.NTE.Length; i++)
				{
					segments.Add(this.NTE[i].GetER7(options));
				}
			}
			// Each response group writes its own segment text, which joins into the list as one
			// entry.
			if(RESPONSE != null && RESPONSE.Length > 0)
			{
				for(int i = 0; i < RESPONSE.Length; i++)
				{
					segments.Add(RESPONSE[i].GetER7(options));
				}
			}
			// Z segments always go last, after every known segment, so a reader that takes known
			// segments first will find them at the end.
			segments.AddRange(GetZSegmentsER7(options));
			// Segments are joined with a carriage return and no trailing separator; for MSH, MSA
			// and one ERR the result has two separators.
			return string.Join("\r", segments.ToArray());
		}
	}
}
