/*
 * Parses one AUT segment and any number of CTD segments from a stack of segment lines, and writes
 * them back as ER7 text. ConsumeTextSegmentsForGroup fills AUT and then CTD. CanConsume looks at
 * the prefix of a single line to say whether the group can begin there, and GetER7 joins the
 * segments in that same order. A static dictionary holds the per-version required flags; the
 * static constructor fills it once and MAP_OF_SEGMENT_TO_REQUIRED exposes it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix {
	[DataContract]
	public class AUTHORIZATION_CONTACT1_REF_I12 : AbstractGroup
	{

		 /// <summary>
		 /// This class alone owns this dictionary, and every instance shares it. Because the
		 /// initializer runs before the static constructor body, the dictionary is already non-null
		 /// when SetupStaticPropertyMap fills it.
		 /// </summary>
		 private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
		
		#region Property List

		/// <summary>
		/// Single and HL7Required.True in each listed version. The attribute number is 5 for v25
		/// and v251, and 6 for the others.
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

			// Both calls consume the same availableData in AUT-then-CTD order, the same order
			// GetER7 uses for output.
			this.AUT = PopSegmentParseAndCheckRequired<AUT>(availableData, options, "AUT");

			this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");

		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			// The prefix check is ordinal and case-insensitive, so "aut|..." also matches. A null
			// line throws NullReferenceException.
			bool isredAUT= availableData.StartsWith("AUT", StringComparison.OrdinalIgnoreCase);
			// If IsRequired reports AUT for options.Version, only an AUT line is accepted. A line
			// "CTD|x" then returns false.
			if (IsRequired("AUT", options.Version) || isredAUT) return isredAUT;
			bool isredCTD= availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
			// Runs only when AUT is not required and absent, and applies the same test to CTD.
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
			// I12, I13, I14 and I15 all return this same name.
			get { return "AUTHORIZATION_CONTACT1";}
		}
		static AUTHORIZATION_CONTACT1_REF_I12()
			{
		SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(AUTHORIZATION_CONTACT1_REF_I12));
		}
	
	

		#endregion


	public override string GetER7(HL7ParserOptions options)
		{

			
			List<string> segmentsToCombine = new List<string>();
			if(this.AUT!=null)
                {
				String segmentStringAUT = this.AUT.GetER7(options);
				if(!String.IsNullOrEmpty(segmentStringAUT)) segmentsToCombine.Add(segmentStringAUT);
				}
			// A null CTD array and an empty one are both skipped.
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
			// Segments are separated by "\r" with no trailing one. AUT "AUT|a" plus one CTD
			// "CTD|b" gives "AUT|a\rCTD|b".
			return String.Join( "\r", segmentsToCombine.ToArray());
		}

	}
}
