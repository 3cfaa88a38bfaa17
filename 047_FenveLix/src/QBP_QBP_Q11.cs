using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using WelriFen.DataTypes;
 
namespace FenveLix
{
	/// <summary>
	/// Group holding a single optional Hxx member, declared only for versions 2.7 through 2.8.1.
	/// </summary>
	[DataContract]
	public class QBP_QBP_Q11 : AbstractGroup
	{
		
		// Maps a property name to if it is required for that version of the message
		// this is filled in by the static constructor of the message
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// <para> Group: Hxx Group - HL7 Definition Length: 0 - Version 2.7 - 2.8.1</para>
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification(6, "6 Hxx")] 
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "Hxx")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "Hxx")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "Hxx")]
		
		public WelriFen.DataTypes.Hxx Hxx { get;  set; }
		
		
		#region Methods
		
		/// <summary>
		/// Hxx is optional, so when the next line does not match the property can stay unset.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			Hxx = PopSegmentParseAndCheckRequired<WelriFen.DataTypes.Hxx>(availableData, options,  "Hxx");

		}
		
		
		
		#endregion
		
		#region Static Methods and Constructor
		
		protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED 
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "QBP";
			}
		}
		
		/// <summary>
		/// Hxx is optional, so the group begins only when the line itself starts with Hxx, compared
		/// without regard to case.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{

			bool canConsumeHxx = availableData.StartsWith("Hxx",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("Hxx", options.Version) || canConsumeHxx) // Required or this message
			{
				return canConsumeHxx;
			}

			return false;
		}
		
		
		// static constructor
		static QBP_QBP_Q11()
		{
			// Initialize structures
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
			
			// Read HL7Field attributes of this message and fill in maps used to parse this message
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QBP_QBP_Q11));
		}
		
		#endregion
		
		#region ER7 and XML serialization calls
		/// <summary>
		/// Write this instance of QBP as ER7
		/// </summary>
		/// <returns>ER7 string for this message</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// With no Hxx set, the result is an empty string rather than a blank segment.
			List<string> byElements = new List<string>();
			if (this.Hxx != null)
			{
				String repeatedByElementResult = this.Hxx.GetER7(options);
				if(!String.IsNullOrEmpty(repeatedByElementResult))
				{
					byElements.Add(repeatedByElementResult);
				}
			}
			return String.Join("\r", byElements.ToArray());
		}
		
		#endregion
	
		
	}
}
