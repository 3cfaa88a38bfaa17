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
	/// Message structure defined by HL7 [O42].
    /// Fully specified in <a href="v281_message_DBC_O42.html">version 2.8.1 definition</a> , <a href="v28_message_DBC_O42.html">version 2.8 definition</a> .
    /// Base type of this message is <see cref="WelriFen.DataTypes.AbstractMessage" />
	/// </summary>
	[DataContract]
	public class DBC_O42 : AbstractMessage
	{
		/// <summary>
		/// Filled once by the static constructor from this type's field attributes and shared by
		/// all instances.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		
		#region Default constructor
		
		/// <summary>
		/// Creates a new instance of <see cref='FenveLix.DBC_O42' /> and sets the message type of its MSH segment.
		/// </summary>
		public DBC_O42() : base()
		{
            // The base constructor may leave MSH null. In that case no message type is set, and
            // GetER7 then writes no MSH line.
            if( this.MSH != null )
            {
                this.MSH.MessageType = new MSG(){ MessageCode="DBC", TriggerEvent="O42"};
            }
		}

		#endregion

		#region Public Properties

		[DataMember]
		[HL7Field( HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "SFT" )]
		[PropertyClassification( "SFT", 2 )]
		public SFT[] SFT
        {
            get;
            set;
		}
		
		[DataMember]
		[HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		[HL7Field( HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "UAC" )]
		[PropertyClassification( "UAC", 3 )]
		public UAC UAC
        {
            get;
            set;
		}
		
		[DataMember]
		[HL7Field( HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "DONOR_DBC_O42" )]
		[HL7Field( HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "DONOR_DBC_O42" )]
		[PropertyClassification( "DONOR", 4 )]
		public DONOR_DBC_O42[] DONOR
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
            // Segments are popped in message order, so each read must follow the one before it.
            // Swapping two calls makes a later segment type be looked for first, and the earlier
            // one is then left on the stack for the Z-segment pass.
            if( HL7Version.v28 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				DONOR = ProcessGroupArray<DONOR_DBC_O42>(availableData, options, "DONOR" );
			}
			if( HL7Version.v281 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				DONOR = ProcessGroupArray<DONOR_DBC_O42>(availableData, options, "DONOR" );
			}
            // Whatever the version branches left on the stack goes to the Z-segment reader. If the
            // version matched neither branch, nothing was read, and every segment is handed to it.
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
				return DBC_O42.SEGMENT_VERSION_REQUIRED_MAP;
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
				// Both versions list the same segment IDs, including those that sit inside the
				// DONOR groups. Some IDs here have no property of their own on this class.
				return new string[]{"MSH","SFT", "UAC", "PID", "PD1", "OBX", "NTE", "AL1", "ARV"};
			}
			if( HL7Version.v281 == version )
			{
				return new string[]{"MSH","SFT", "UAC", "PID", "PD1", "OBX", "NTE", "AL1", "ARV"};
			}
		    // Any other version gets an empty list rather than null.
		    return new string[0];
		}

		
		/// <summary>
		/// This type name is the message code and trigger event that the constructor writes into
		/// MSH, joined by an underscore.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "DBC_O42"; } }


		/// <summary>
		/// Setup static fields
		/// </summary>
		static DBC_O42()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( DBC_O42 ) );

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
			
			// The order of the appends matches the parse order, so text written here can be read
			// back in the same sequence. Null and empty arrays both write nothing.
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
			
			segments.AddRange(GetZSegmentsER7(options));

			// Segments are joined with a carriage return and no separator after the last one, so
			// one segment yields just its own text and no segments yield an empty string.
			return String.Join("\r", segments.ToArray());
		}
		#endregion Message required methods
	}
}
