namespace FenveLix
{
	using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Collections.Generic;
    using System.Runtime.Serialization;
	using System;
	
	/// <summary>
	/// Represents the HL7 message OBSERVATION_RQA segment.  
	/// This message structure contains the following elements; 
	/// please refer to the message structure tables below for further information on this structure.
	/// <PRE>
	/// Segment               Description                                                                         Status
	/// ============================================================================================================
	/// ----                     [OBX]                                                             Required
	/// ----                     [{NTE}]                                                           Optional
	/// </PRE>
	/// </summary>
	[DataContract]
	public  class OBSERVATION_RQA_I10 : AbstractGroup 
	{
		/// <summary>
		/// Filled once by the static constructor from this type's HL7Field attributes. Only a v23
		/// mapping is declared here.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		
		
		/// <summary>
		/// Get or Set the message structure element OBX
		/// </summary>
		[DataMember]
		[PropertyClassification("80 OBX", 80)]
		[HL7Field(HL7Version.v23,80,HL7Repeat.False,HL7Required.True,"OBX")]
		public  OBX OBX { get; set; }
		
		/// <summary>
		/// Get or Set the message structure element NTE for repeating objects
		/// </summary>
		[DataMember]
		[PropertyClassification("75 NTE", 75)]
		[HL7Field(HL7Version.v23,75,HL7Repeat.True,HL7Required.False,"NTE")]
		public  NTE[] NTE { get; set; }
			

		
		
		/// <summary>
		/// OBX has to be popped before NTE; the notes that follow belong to this observation.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}

		/// <summary>
		/// OBX is required, so the result rests only on whether the line begins with "OBX"
		/// (case-insensitive). The NTE check is never reached.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool OBXFound = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("OBX",options.Version) || OBXFound)
			{
				return OBXFound;
			}
			bool NTEFound = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("NTE",options.Version) || NTEFound)
			{
				return NTEFound;
			}
			
			return false;
		}

		override protected Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		
		/// <summary>
		/// Gets the HL7 message type of the current object
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "OBSERVATION"; }
		}
		/// <summary>
		/// Builds the shared required-segment map once per type from its attributes.
		/// </summary>
		static OBSERVATION_RQA_I10()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_RQA_I10));
		}



		/// <summary>
		/// Writes OBX and then each NTE, skipping nulls and empty text, joined by a carriage return
		/// with no trailing separator.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> parts = new List<string>();
			if (this.OBX != null)
			{
				string parseRet = this.OBX.GetER7(options);
				if (!string.IsNullOrEmpty(parseRet))
				{
					parts.Add(parseRet);
				}
			}
			if ((this.NTE != null) && (this.NTE.Length > 0))
			{
				for (int n0 = 0; (n0 < this.NTE.Length); n0++)
				{
					string parseRet = this.NTE[n0].GetER7(options);
					if (!string.IsNullOrEmpty(parseRet))
					{
						parts.Add(parseRet);
					}
				}
			}
			return String.Join ("\r", parts.ToArray());
		}
		
	}
}
