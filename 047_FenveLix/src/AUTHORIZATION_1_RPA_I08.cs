using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix {
	/// <summary>
	/// Group holding one AUT segment followed by zero or more CTD segments. Positions and required
	/// flags per standard version come from the HL7Field attributes below.
	/// </summary>
	[DataContract]
	public class AUTHORIZATION_1_RPA_I08 : AbstractGroup
	{

		 /// <summary>
		 /// Shared by every instance and filled once by the static constructor from this type's
		 /// attributes. Read through MAP_OF_SEGMENT_TO_REQUIRED.
		 /// </summary>
		 private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
		
		#region Property List

		/// <summary>
		/// AUT is required and non-repeating in every listed version. Its position is 6 in v25 and
		/// v251 and 7 in the others.
		/// </summary>
		[DataMember]
		[PropertyClassification("7 AUT", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "AUT")]
		public AUT AUT { get; set; }

		/// <summary>
		/// CTD repeats and is optional. Its position is 9 in v23 to v24, 7 in v25 and v251, and 8
		/// from v26 on.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("9 CTD", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "CTD")]
		public CTD[] CTD { get; set; }


		#endregion


		#region Segment Consumption

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{

			// AUT is read before CTD, matching the attribute order. Swapping the two calls would
			// misread the segment stack.
			this.AUT = PopSegmentParseAndCheckRequired<AUT>(availableData, options, "AUT");

			this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");

		}

		/// <summary>
		/// The first required segment, or the first one whose prefix matches, decides the result.
		/// Because AUT is required, a line that does not start with "AUT" returns false, so the CTD
		/// check is reached only when AUT is optional for that version.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			bool isredAUT= availableData.StartsWith("AUT", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("AUT", options.Version) || isredAUT) return isredAUT;
			bool isredCTD= availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("CTD", options.Version) || isredCTD) return isredCTD;
			return false;

		}

		#endregion


		#region Segment Properties
		protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
	
		#endregion



		#region Group properties

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "AUTHORIZATION_1";}
		}
		static AUTHORIZATION_1_RPA_I08()
			{
		SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(AUTHORIZATION_1_RPA_I08));
		}
	
	

		#endregion


	/// <summary>
	/// Writes AUT, then each CTD, joined by carriage returns. Null or empty segments are left out,
	/// so an empty group yields an empty string.
	/// </summary>
	public override string GetER7(HL7ParserOptions options)
		{

			
			List<string> segmentsToCombine = new List<string>();
			if(this.AUT!=null)
                {
				String segmentStringAUT = this.AUT.GetER7(options);
				if(!String.IsNullOrEmpty(segmentStringAUT)) segmentsToCombine.Add(segmentStringAUT);
				}
			if (this.CTD!=null && this.CTD.Length > 0)
                {
                    for (int i = 0; i < this.CTD.Length; i++)
					{

						String segmentStringCTD = this.CTD[i].GetER7(options);
						if (!String.IsNullOrEmpty (segmentStringCTD))
							{
								segmentsToCombine.Add(segmentStringCTD);
				
							}
					}
				 }
			// No trailing separator. For example, one AUT and two CTD segments give
			// "AUT…\rCTD…\rCTD…".
			return String.Join( "\r", segmentsToCombine.ToArray());
		}

	}
}
