/*
 * Converts between a stack of segment text lines and one AUT segment followed by any number of CTD
 * segments, and writes the result back as ER7 text. ConsumeTextSegmentsForGroup fills AUT first
 * and CTD second. CanConsume tests one line's prefix to see whether this group can start there,
 * and GetER7 writes the segments out in the same order. A static dictionary of per-version
 * required flags is built once by the static constructor and exposed through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix {
	[DataContract]
	public class AUTHORIZATION_CONTACT1_REF_I14 : AbstractGroup
	{

		 /// <summary>
		 /// Each class has its own map, shared across its instances. Since the initializer runs
		 /// before the static constructor body, the map exists when SetupStaticPropertyMap is
		 /// called.
		 /// </summary>
		 private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
		
		#region Property List

		/// <summary>
		/// HL7Required.True and non-repeating for each listed version. The number is 5 under v25
		/// and v251, and 6 elsewhere.
		/// </summary>
		[DataMember]
		[PropertyClassification("6 AUT", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "AUT")]
		public AUT AUT { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("8 CTD", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "CTD")]
		public CTD[] CTD { get; set; }


		#endregion


		#region Segment Consumption

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{

			// Reading AUT before CTD from the same stack keeps to the order GetER7 uses for
			// output.
			this.AUT = PopSegmentParseAndCheckRequired<AUT>(availableData, options, "AUT");

			this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");

		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			// Ordinal, case-insensitive prefix match, so "Aut|..." also counts. A null line
			// throws.
			bool isredAUT= availableData.StartsWith("AUT", StringComparison.OrdinalIgnoreCase);
			// When AUT is required, the method returns only whether the line begins with AUT.
			// "CTD|x" is then rejected without the CTD check.
			if (IsRequired("AUT", options.Version) || isredAUT) return isredAUT;
			bool isredCTD= availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
			// Only an optional, absent AUT reaches this line; the same rule is then applied to
			// CTD.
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
			get { return "AUTHORIZATION_CONTACT1";}
		}
		static AUTHORIZATION_CONTACT1_REF_I14()
			{
		SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(AUTHORIZATION_CONTACT1_REF_I14));
		}
	
	

		#endregion


	public override string GetER7(HL7ParserOptions options)
		{

			
			List<string> segmentsToCombine = new List<string>();
			// If AUT is null, or its text is empty, no segment is added for it.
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
			// Joined with carriage returns. "AUT|a", "CTD|b" and "CTD|c" become
			// "AUT|a\rCTD|b\rCTD|c", with no trailing separator.
			return String.Join( "\r", segmentsToCombine.ToArray());
		}

	}
}
