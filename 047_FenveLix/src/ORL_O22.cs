using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	/// <summary>
	/// LAB/PATHOLOGY NOTIFICATION OF SPECIMEN SCHEDULED FOR TESTING.  Supplies tentative collection assignment to collector and tentative container assignment and specimen condition to the lab/pathology.  Identifies specific tests scheduled to be performed on a tentatively assigned container and specimen combination.  Collector is notified when test(s) has been booked.
	/// </summary>

	[DataContract]
	public class ORL_O22 : AbstractMessage
	{
		///<summary>
		/// Map of Segment to Required
		///</summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		///<summary>
		/// Default Constructor, used to initialize the entity and do whatever processing it needs
		///</summary>
		public ORL_O22()
		{
			// MSH is not created here, so the message type is set only when a header already
			// exists by the time this runs.
			if(this.MSH != null)
			{
				this.MSH.MessageType = new MSG(){MessageCode="ORL",TriggerEvent="O22"};
			}
		}
		
		/// <summary>Message Acknowledgement, MSA </summary>

		[DataMember()]
		[PropertyClassification(new string[]{ "MSA" }, 2)]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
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
		[PropertyClassification(new string[]{ "ERR" }, 4)]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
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

		/// <summary>Notes and Comments, NTE </summary>

		[DataMember()]
		[PropertyClassification(new string[]{ "NTE" }, 8)]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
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
		[PropertyClassification(new string[]{ "RESPONSE" }, 11)]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "RESPONSE_ORL_O22")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "RESPONSE_ORL_O22")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "RESPONSE_ORL_O22")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORL_O22")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORL_O22")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORL_O22")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORL_O22")]
		public FenveLix.RESPONSE_ORL_O22[] RESPONSE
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
			// In v24 there is no SFT or UAC, and ERR is not marked repeating in the attributes,
			// though it is read here through the array reader like the later versions.
			if(HL7Version.v24 == options.Version)
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				// The response group reader consumes PID, SAC, OBX, ORC and OBR style segments for
				// v24; the group shape differs by version, as the segment lists below show.
				RESPONSE = (FenveLix.RESPONSE_ORL_O22[])this.ProcessGroupArray<RESPONSE_ORL_O22>(availableData, options, "RESPONSE");
			}
			// From v25 onward SFT is read right after ERR, so it must stay there in this block and
			// in the writer.
			if(HL7Version.v25 == options.Version)
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
				// SFT comes after ERR and before the response groups in this message.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				RESPONSE = (FenveLix.RESPONSE_ORL_O22[])this.ProcessGroupArray<RESPONSE_ORL_O22>(availableData, options, "RESPONSE");
			}
			if(HL7Version.v251 == options.Version)
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				RESPONSE = (FenveLix.RESPONSE_ORL_O22[])this.ProcessGroupArray<RESPONSE_ORL_O22>(availableData, options, "RESPONSE");
			}
			// From v26 onward UAC is read right after SFT.
			if(HL7Version.v26 == options.Version)
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				RESPONSE = (FenveLix.RESPONSE_ORL_O22[])this.ProcessGroupArray<RESPONSE_ORL_O22>(availableData, options, "RESPONSE");
			}
			if(HL7Version.v27 == options.Version)
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				RESPONSE = (FenveLix.RESPONSE_ORL_O22[])this.ProcessGroupArray<RESPONSE_ORL_O22>(availableData, options, "RESPONSE");
			}
			if(HL7Version.v28 == options.Version)
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				RESPONSE = (FenveLix.RESPONSE_ORL_O22[])this.ProcessGroupArray<RESPONSE_ORL_O22>(availableData, options, "RESPONSE");
			}
			if(HL7Version.v281 == options.Version)
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				RESPONSE = (FenveLix.RESPONSE_ORL_O22[])this.ProcessGroupArray<RESPONSE_ORL_O22>(availableData, options, "RESPONSE");
			}
			// Segments left after the known ones are kept as local Z segments so they are not lost
			// when the message is written again.
			if(availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			// The returned stack holds anything the Z segment reader left, so a caller can still
			// see what was not consumed.
			return availableData;
		}

		///<summary>
		/// Mapping of segment name to whether or not it is required.
		///</summary>
		protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP;} }

		///<summary>
		/// Gets the list of segments that this message is expecting
		///</summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// v24 lists OBX before ORC and has no SFT; v26 adds ROL, while v27 and later list PRT
			// instead, and v28 and later add ARV. This list and the segments read above must
			// change together.
			if(HL7Version.v24 == version)
			{
				return new string[]{"MSH","MSA","ERR","NTE","PID","SAC","OBX","ORC","OBR"};
			}
			else if(HL7Version.v25 == version)
			{
				return new string[]{"MSH","MSA","ERR","NTE","PID","SAC","ORC","OBR","TQ1","TQ2","SPM","SFT"};
			}
			else if(HL7Version.v251 == version)
			{
				return new string[]{"MSH","MSA","ERR","NTE","PID","SAC","ORC","OBR","TQ1","TQ2","SPM","SFT"};
			}
			else if(HL7Version.v26 == version)
			{
				return new string[]{"MSH","MSA","ERR","NTE","PID","SAC","ORC","OBR","TQ1","TQ2","ROL","SPM","SFT","UAC"};
			}
			else if(HL7Version.v27 == version)
			{
				return new string[]{"MSH","MSA","ERR","NTE","PID","SAC","ORC","OBR","TQ1","TQ2","SPM","PRT","SFT","UAC"};
			}
			else if(HL7Version.v28 == version)
			{
				return new string[]{"MSH","MSA","ERR","NTE","PID","SAC","ORC","OBR","TQ1","TQ2","SPM","PRT","ARV","SFT","UAC"};
			}
			else if(HL7Version.v281 == version)
			{
				return new string[]{"MSH","MSA","ERR","NTE","PID","SAC","ORC","OBR","TQ1","TQ2","SPM","PRT","ARV","SFT","UAC"};
			}
			// Versions with no list here give an empty array instead of null.
			return new string[0];
		}

		/// <summary>
		/// Gets the name of the entity used for logging exceptions while parsing, usually the class name
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "ORL_O22"; } }

		/// <summary>
		/// A static consturctor is used because it runs prior to any instnace of this class and the map is 
		/// the same across all instances
		/// </summary>
		static ORL_O22()
		{
			// The required map is built once per type from the HL7Field attributes, so changing a
			// required flag changes the check for every instance.
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORL_O22));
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
			// ERR, NTE and SFT each write one segment per element in array order; a null or empty
			// array writes nothing, and a null element would throw.
			if(this.ERR != null && this.ERR.Length > 0)
			{
				for(int i = 0; i < this.ERR.Length; i++)
				{
					segments.Add(this.ERR[i].GetER7(options));
				}
			}
			// SFT is written after ERR, because this message reads it in that position.
			if(this.SFT != null && this.SFT.Length > 0)
			{
				for(int i = 0; i < this.SFT.Length; i++)
				{
					segments.Add(this.SFT[i].GetER7(options));
				}
			}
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
			// Response groups are written after SFT to match the reading order, so the written
			// text reads back into the same properties.
			if(RESPONSE != null && RESPONSE.Length > 0)
			{
				for(int i = 0; i < RESPONSE.Length; i++)
				{
					segments.Add(RESPONSE[i].GetER7(options));
				}
			}
			// Z segments always go after every known segment, matching where the reader looks for
			// them.
			segments.AddRange(GetZSegmentsER7(options));
			// Segments are joined with a carriage return and no trailing separator, so three
			// segments give two separators.
			return string.Join("\r", segments.ToArray());
		}
	}
}
