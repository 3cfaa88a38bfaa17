/**
This file is generated from SOM.xml via code generation template. Do not modify unless this class is excluded from generation.
*/

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;


namespace FenveLix
{
	/// <summary>
	/// Message structure defined by HL7 [O45].
    /// Fully specified in <a href="v281_message_DEO_O45.html">version 2.8.1 definition</a> , <a href="v28_message_DEO_O45.html">version 2.8 definition</a> .
    /// Base type of this message is <see cref="WelriFen.DataTypes.AbstractMessage" />
	/// </summary>
	[DataContract]
	public class DEO_O45 : AbstractMessage
	{
		/// <summary>
		/// Shared by all instances and filled once from the attributes on this type.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		
		#region Default constructor
		
		/// <summary>
		/// Creates a new instance of <see cref='FenveLix.DEO_O45' /> and sets the message type of its MSH segment.
		/// </summary>
		public DEO_O45() : base()
		{
            if( this.MSH != null )
            {
                // Skipped when the base constructor left MSH null.
                this.MSH.MessageType = new MSG(){ MessageCode="DEO", TriggerEvent="O45"};
            }
		}

		#endregion

		#region Public Properties

		[DataMember]
		[HL7Field( HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v281, 70, HL7Repeat.True, HL7Required.False, "SFT" )]
		[PropertyClassification( "SFT", 2 )]
		public SFT[] SFT
        {
            get;
            set;
		}
		
		[DataMember]
		[HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		[HL7Field( HL7Version.v281, 71, HL7Repeat.False, HL7Required.False, "UAC" )]
		[PropertyClassification( "UAC", 3 )]
		public UAC UAC
        {
            get;
            set;
		}
		
		[DataMember]
		[HL7Field( HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "DONOR_DEO_O45" )]
		[HL7Field( HL7Version.v281, 72, HL7Repeat.False, HL7Required.False, "DONOR_DEO_O45" )]
		[PropertyClassification( "DONOR", 4 )]
		public DONOR_DEO_O45[] DONOR
        {
            get;
            set;
		}
		
		[DataMember]
		[HL7Field( HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "DONOR_ORDER_DEO_O45" )]
		[PropertyClassification( "DONOR_ORDER", 14 )]
		public DONOR_ORDER_DEO_O45[] DONOR_ORDER
        {
            get;
            set;
		}
		
		[DataMember]
		[HL7Field( HL7Version.v281, 82, HL7Repeat.True, HL7Required.True, "DONATION_ORDER_DEO_O45" )]
		[PropertyClassification( "DONATION_ORDER", 82 )]
		public DONATION_ORDER_DEO_O45[] DONATION_ORDER
        {
            get;
            set;
        }


		#endregion

		#region Message required methods
		/// <summary>
		/// Parses given text segments and assigns the values to properties of this object.
		/// All non-mandatory objects that are not parsed, should be set to null
		/// </summary>
		/// <param name="availableData">Text segments, in reverse order so the first item is at top of the stack</param>
		/// <param name="options">Parser options used by all the parsing. Check <see cref="WelriFen.HL7ParserOptions"/> for more info</param>
		/// <returns>any remaining data</returns>
		internal override Stack<string> ConsumeTextSegments( Stack<string> availableData, HL7ParserOptions options )
		{
            // The versions differ only in the last group: 2.8 reads DONOR_ORDER and 2.8.1 reads
            // DONATION_ORDER. The property for the other version stays as it was, which is null on
            // a new instance.
            if( HL7Version.v28 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				DONOR = ProcessGroupArray<DONOR_DEO_O45>(availableData, options, "DONOR" );
				DONOR_ORDER = ProcessGroupArray<DONOR_ORDER_DEO_O45>(availableData, options, "DONOR_ORDER" );
			}
			if( HL7Version.v281 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				DONOR = ProcessGroupArray<DONOR_DEO_O45>(availableData, options, "DONOR" );
				// DONATION_ORDER is marked required only for 2.8.1. It is read after DONOR, so it
				// depends on the DONOR groups stopping at its first segment.
				DONATION_ORDER = ProcessGroupArray<DONATION_ORDER_DEO_O45>(availableData, options, "DONATION_ORDER" );
			}
            // Leftover segments go to the Z-segment reader. An unknown version leaves all of them
            // there.
            if( availableData != null && availableData.Count > 0 )
            {
                ConsumeZSegmentsFromText(availableData, options);    
            }
            return availableData;
		}

		
		/// <summary>
        /// Gets a map of all segments defined in this message where key is a Segment ID and value is a true if that value is required
        /// This is used by Validation - it needs to check whether something is required in any version
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return DEO_O45.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// Gets a list of segments in this message for the given version
		/// </summary>
		/// <returns></returns>
		public override string[] GetSegmentListForVersion( HL7Version version )
		{
		    if( HL7Version.v28 == version )
		    {
				// Both versions share one list, and it omits PD1 and AL1, which the DER_O44 list
				// includes.
				return new string[]{"MSH","SFT", "UAC", "PID", "OBX", "ARV", "NTE", "PV1", "OBR"};
			}
			if( HL7Version.v281 == version )
			{
				return new string[]{"MSH","SFT", "UAC", "PID", "OBX", "ARV", "NTE", "PV1", "OBR"};
			}
		    // Any other version gets an empty list rather than null.
		    return new string[0];
		}

		
		public override string HL7ENTITY_TYPE_NAME { get { return "DEO_O45"; } }


		/// <summary>
		/// Setup static fields
		/// </summary>
		static DEO_O45()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( DEO_O45 ) );

		}

		/// <summary>
		/// Returns this class serialized as ER7
		/// </summary>
		/// <returns>serialized message string in ER7 format</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();

			if (MSH != null)
			{
				segments.Add(MSH.GetER7(options));
			}
			
			if (SFT != null && SFT.Length != 0)
			{
				for (int i = 0; i < SFT.Length; i++)
				{
					segments.Add(SFT[i].GetER7(options));
				}
			}
			
			if (UAC != null)
			{
				segments.Add(UAC.GetER7(options));
			}
			
			if (DONOR != null && DONOR.Length != 0)
			{
				for (int i = 0; i < DONOR.Length; i++)
				{
					segments.Add(DONOR[i].GetER7(options));
				}
			}
			
			// Both order arrays are written when both are set. The text then holds groups from
			// both versions, and a parse under either version reads only one of them.
			if (DONOR_ORDER != null && DONOR_ORDER.Length != 0)
			{
				for (int i = 0; i < DONOR_ORDER.Length; i++)
				{
					segments.Add(DONOR_ORDER[i].GetER7(options));
				}
			}
			
			if (DONATION_ORDER != null && DONATION_ORDER.Length != 0)
			{
				for (int i = 0; i < DONATION_ORDER.Length; i++)
				{
					segments.Add(DONATION_ORDER[i].GetER7(options));
				}
			}
			
			segments.AddRange(GetZSegmentsER7(options));

			// Segments are separated by carriage returns, with no separator after the last one.
			return String.Join("\r", segments.ToArray());
		}
		#endregion Message required methods
	}
}
