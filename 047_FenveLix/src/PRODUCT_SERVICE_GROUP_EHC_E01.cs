/*
 * Reads and writes a group made of one BRANEREX segment, repeating LOC and ROL segments and four
 * repeating nested groups. ConsumeTextSegmentsForGroup fills these parts one after another from a
 * single shared stack of segment lines. CanConsume walks the same parts in the same order to
 * decide whether a line can open the group, and it stops at the first required part. GetER7 writes
 * the parts back in that order, separated by carriage returns. Required flags per version come
 * from a static dictionary that is set up once in the static constructor and read through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;


namespace FenveLix
{
	/// <summary>
	/// Group led by one BRANEREX segment, then LOC and ROL segments and four repeating subgroups, read
	/// and written in the order below. INVOICE_PROCESSING carries attributes only for v26 and v27.
	/// </summary>
	[DataContract]
	public class PRODUCT_SERVICE_GROUP_EHC_E01 : AbstractGroup
	{

		// SETUP SEGMENT LAYOUT
		static PRODUCT_SERVICE_GROUP_EHC_E01()
		{
			// C# runs the static field initializer before this body, so
			// SEGMENT_VERSION_REQUIRED_MAP is already a live dictionary when it is passed in.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PRODUCT_SERVICE_GROUP_EHC_E01));
 
		}
		/// <summary>
		/// The position is 14 in v26 and v27 and 16 in v28 and v281, and the part is required in
		/// all four. The later parts shift the same way between those version pairs.
		/// </summary>
		[DataMember]
		[PropertyClassification("14 BRANEREX", 14)]
[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "BRANEREX")]
[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "BRANEREX")]
[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "BRANEREX")]
[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		public BRANEREX BRANEREX
		{
			get;set;
		}

		[DataMember]
		[PropertyClassification("9 LOC", 9)]
[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "LOC")]
[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "LOC")]
[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "LOC")]
[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "LOC")]
		public LOC[] LOC
		{
			get;set;
		}

		[DataMember]
		[PropertyClassification("10 ROL", 10)]
[HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "ROL")]
[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "ROL")]
[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ROL")]
[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		public ROL[] ROL
		{
			get;set;
		}

		[DataMember]
		[PropertyClassification("17 PATIENT_INFO", 17)]
[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "PATIENT_INFO_EHC_E01")]
[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "PATIENT_INFO_EHC_E01")]
[HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "PATIENT_INFO_EHC_E01")]
[HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "PATIENT_INFO_EHC_E01")]
		public PATIENT_INFO_EHC_E01[] PATIENT_INFO
		{
			get;set;
		}

		/// <summary>
		/// This is the only part whose required flag changes between versions: it is required in
		/// v27 and v281 and optional in v26 and v28. That changes how far CanConsume searches.
		/// </summary>
		[DataMember]
		[PropertyClassification("32 PRODUCT_SERVICE_LINE_ITEM", 32)]
[HL7Field(HL7Version.v26, 32, HL7Repeat.True, HL7Required.False, "PRODUCT_SERVICE_LINE_ITEM_EHC_E01")]
[HL7Field(HL7Version.v27, 32, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_LINE_ITEM_EHC_E01")]
[HL7Field(HL7Version.v28, 35, HL7Repeat.True, HL7Required.False, "PRODUCT_SERVICE_LINE_ITEM_EHC_E01")]
[HL7Field(HL7Version.v281, 35, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_LINE_ITEM_EHC_E01")]
		public PRODUCT_SERVICE_LINE_ITEM_EHC_E01[] PRODUCT_SERVICE_LINE_ITEM
		{
			get;set;
		}

		[DataMember]
		[PropertyClassification("40 PROCEDURE", 40)]
[HL7Field(HL7Version.v26, 40, HL7Repeat.True, HL7Required.False, "PROCEDURE_EHC_E01")]
[HL7Field(HL7Version.v27, 40, HL7Repeat.True, HL7Required.False, "PROCEDURE_EHC_E01")]
[HL7Field(HL7Version.v28, 44, HL7Repeat.True, HL7Required.False, "PROCEDURE_EHC_E01")]
[HL7Field(HL7Version.v281, 44, HL7Repeat.True, HL7Required.False, "PROCEDURE_EHC_E01")]
		public PROCEDURE_EHC_E01[] PROCEDURE
		{
			get;set;
		}

		[DataMember]
		[PropertyClassification("45 INVOICE_PROCESSING", 45)]
[HL7Field(HL7Version.v26, 45, HL7Repeat.True, HL7Required.False, "INVOICE_PROCESSING_EHC_E01")]
[HL7Field(HL7Version.v27, 45, HL7Repeat.True, HL7Required.False, "INVOICE_PROCESSING_EHC_E01")]
		public INVOICE_PROCESSING_EHC_E01[] INVOICE_PROCESSING
		{
			get;set;
		}

// Consuming

		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{
			// The reads share one stack, so each part sees only the lines the earlier reads left.
			// Reordering these calls would change which part claims which line.
			this.BRANEREX = PopSegmentParseAndCheckRequired<BRANEREX>(availableData, options, "BRANEREX");
			this.LOC = PopSegmentParseAndCheckRequiredArray<LOC>(availableData, options, "LOC");
			this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
			// From here on each repeating group is filled through ProcessGroupArray, whereas LOC
			// and ROL use the array segment read.
			PATIENT_INFO = ProcessGroupArray<PATIENT_INFO_EHC_E01>(availableData, options, "PATIENT_INFO");
			PRODUCT_SERVICE_LINE_ITEM = ProcessGroupArray<PRODUCT_SERVICE_LINE_ITEM_EHC_E01>(availableData, options, "PRODUCT_SERVICE_LINE_ITEM");
			PROCEDURE = ProcessGroupArray<PROCEDURE_EHC_E01>(availableData, options, "PROCEDURE");
			INVOICE_PROCESSING = ProcessGroupArray<INVOICE_PROCESSING_EHC_E01>(availableData, options, "INVOICE_PROCESSING");
		}

		internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
		{
			Boolean canConsume = availableData.StartsWith("BRANEREX", StringComparison.OrdinalIgnoreCase);
			// BRANEREX is required in every listed version, so this check normally decides the result
			// and the checks below are reached only if a version marks BRANEREX optional.
			if(IsRequired("BRANEREX", options.Version) || canConsume)
			{
				return canConsume;
			}
			// Each later test follows one rule. A required part ends the search with its own match
			// result, and an optional part falls through unless it matches.
			canConsume = availableData.StartsWith("LOC", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("LOC", options.Version) || canConsume)
			{
				return canConsume;
			}
			canConsume = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("ROL", options.Version) || canConsume)
			{
				return canConsume;
			}
			// Throwaway instances like this one exist only so each nested group can apply its own
			// CanConsume to the line.
			PATIENT_INFO_EHC_E01 PATIENT_INFO_EHC_E01Test = new PATIENT_INFO_EHC_E01();
            canConsume = PATIENT_INFO_EHC_E01Test.CanConsume(availableData, options);
            if(IsRequired("PATIENT_INFO", options.Version) || canConsume)
			{
				return canConsume;
			}
			PRODUCT_SERVICE_LINE_ITEM_EHC_E01 PRODUCT_SERVICE_LINE_ITEM_EHC_E01Test = new PRODUCT_SERVICE_LINE_ITEM_EHC_E01();
            canConsume = PRODUCT_SERVICE_LINE_ITEM_EHC_E01Test.CanConsume(availableData, options);
            // In v27 or v281 this part is required, so a line that does not suit a line item
            // returns false here. PROCEDURE and INVOICE_PROCESSING are never tried. In v26 or v28
            // the search goes on to them.
            if(IsRequired("PRODUCT_SERVICE_LINE_ITEM", options.Version) || canConsume)
			{
				return canConsume;
			}
			PROCEDURE_EHC_E01 PROCEDURE_EHC_E01Test = new PROCEDURE_EHC_E01();
            canConsume = PROCEDURE_EHC_E01Test.CanConsume(availableData, options);
            if(IsRequired("PROCEDURE", options.Version) || canConsume)
			{
				return canConsume;
			}
			INVOICE_PROCESSING_EHC_E01 INVOICE_PROCESSING_EHC_E01Test = new INVOICE_PROCESSING_EHC_E01();
            canConsume = INVOICE_PROCESSING_EHC_E01Test.CanConsume(availableData, options);
            if(IsRequired("INVOICE_PROCESSING", options.Version) || canConsume)
			{
				return canConsume;
			}
			// This is reached only when every part is optional for the version and none of them
			// matched the line.
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// There is one dictionary for the whole class, so every instance shares the same required
		/// flags.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PRODUCT_SERVICE_GROUP"; }
		}

		/// <summary>
		/// Get data from self and all nested properties and return it as a string
		/// </summary>
		/// <param name="options"></param>
		public override string GetER7(HL7ParserOptions options)
		{
			List<String> strings = new List<String>();
			
			if(this.BRANEREX != null)
			{
				// The local named PSGER7 holds the BRANEREX text.
				String PSGER7 = this.BRANEREX.GetER7(options);
				if(!String.IsNullOrEmpty(PSGER7))
				{
					strings.Add(PSGER7);
				}
			}
			
			// Each repeating part is skipped when it is null or empty, and within a part only
			// non-empty texts are kept, in array order.
			if(LOC != null && LOC.Length > 0)
			{
				for(int i=0;i < LOC.Length; i++)
				{
					String LOCER7 = LOC[i].GetER7(options);
					if(!String.IsNullOrEmpty(LOCER7))
					{
						strings.Add(LOCER7);
					}
				}
			}
			
			if(ROL != null && ROL.Length > 0)
			{
				for(int i=0;i < ROL.Length; i++)
				{
					String ROLER7 = ROL[i].GetER7(options);
					if(!String.IsNullOrEmpty(ROLER7))
					{
						strings.Add(ROLER7);
					}
				}
			}
			
			if(PATIENT_INFO != null && PATIENT_INFO.Length > 0)
			{
				for(int i=0;i < PATIENT_INFO.Length; i++)
				{
					String PATIENT_INFOER7 = PATIENT_INFO[i].GetER7(options);
					if(!String.IsNullOrEmpty(PATIENT_INFOER7))
					{
						strings.Add(PATIENT_INFOER7);
					}
				}
			}
			
			if(PRODUCT_SERVICE_LINE_ITEM != null && PRODUCT_SERVICE_LINE_ITEM.Length > 0)
			{
				for(int i=0;i < PRODUCT_SERVICE_LINE_ITEM.Length; i++)
				{
					String PRODUCT_SERVICE_LINE_ITEMER7 = PRODUCT_SERVICE_LINE_ITEM[i].GetER7(options);
					if(!String.IsNullOrEmpty(PRODUCT_SERVICE_LINE_ITEMER7))
					{
						strings.Add(PRODUCT_SERVICE_LINE_ITEMER7);
					}
				}
			}
			
			if(PROCEDURE != null && PROCEDURE.Length > 0)
			{
				for(int i=0;i < PROCEDURE.Length; i++)
				{
					String PROCEDUREER7 = PROCEDURE[i].GetER7(options);
					if(!String.IsNullOrEmpty(PROCEDUREER7))
					{
						strings.Add(PROCEDUREER7);
					}
				}
			}
			
			if(INVOICE_PROCESSING != null && INVOICE_PROCESSING.Length > 0)
			{
				for(int i=0;i < INVOICE_PROCESSING.Length; i++)
				{
					String INVOICE_PROCESSINGER7 = INVOICE_PROCESSING[i].GetER7(options);
					if(!String.IsNullOrEmpty(INVOICE_PROCESSINGER7))
					{
						strings.Add(INVOICE_PROCESSINGER7);
					}
				}
			}
			
			// The output follows the same part order as parsing. BRANEREX "A|1", one LOC "LOC|x"
			// and nothing else give "A|1\rLOC|x", and an empty group gives an empty string.
			return String.Join("\r", strings.ToArray());
		}
	}
}
