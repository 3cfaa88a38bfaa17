/*
 * Fills one AUT and any number of CTD segments from a stack of segment text lines, and writes them
 * back as ER7 text. ConsumeTextSegmentsForGroup sets AUT first and then CTD. CanConsume checks the
 * prefix of one line to decide whether this group may start there, and GetER7 emits the segments
 * in the same AUT-then-CTD order. The static constructor builds a static dictionary of per-version
 * required flags once, and MAP_OF_SEGMENT_TO_REQUIRED hands it to the base class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix {
	[DataContract]
	public class AUTHORIZATION_2_RPA_I08 : AbstractGroup
	{

		 /// <summary>
		 /// Each group class has its own copy, shared by all its instances. The field initializer
		 /// runs before the static constructor body, so the dictionary already exists when
		 /// SetupStaticPropertyMap receives it.
		 /// </summary>
		 private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
		
		#region Property List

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
		/// Repeating and HL7Required.False in every listed version, hence an array. The attribute
		/// number is 7 for v25 and v251, 9 for v23 to v24 and 8 for v26 onward.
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

			// Both calls read from the same availableData, AUT before CTD, which matches the order
			// GetER7 writes them.
			this.AUT = PopSegmentParseAndCheckRequired<AUT>(availableData, options, "AUT");

			this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");

		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			bool isredAUT= availableData.StartsWith("AUT", StringComparison.OrdinalIgnoreCase);
			// When AUT is required or the line starts with AUT, the answer is just the AUT prefix
			// test. With AUT required, a line "CTD|x" gives false and CTD is never examined.
			if (IsRequired("AUT", options.Version) || isredAUT) return isredAUT;
			bool isredCTD= availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
			// Reached only when AUT is not required and the line lacks the AUT prefix; false here
			// means neither segment can open the group.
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
			// The name drops the RPA_I08 suffix that the class name carries.
			get { return "AUTHORIZATION_2";}
		}
		static AUTHORIZATION_2_RPA_I08()
			{
		SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(AUTHORIZATION_2_RPA_I08));
		}
	
	

		#endregion


	public override string GetER7(HL7ParserOptions options)
		{

			
			List<string> segmentsToCombine = new List<string>();
			// A null AUT, or one whose ER7 text is empty, adds nothing, so the output has no blank
			// segment.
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
			// Carriage returns go only between segments. "AUT|a" with CTD texts "CTD|b" and
			// "CTD|c" gives "AUT|a\rCTD|b\rCTD|c", and an empty list gives an empty string.
			return String.Join( "\r", segmentsToCombine.ToArray());
		}

	}
}
