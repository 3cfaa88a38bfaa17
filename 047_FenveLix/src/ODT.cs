using System;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using System.Collections.Generic;
using TorveNor.Design.Properties.Attributes;



namespace FenveLix
{

	/// <summary>
	/// Segment model for ODT; only TrayType, ServicePeriod and TextInstruction are read by
	/// ConsumeTextSegment and written by GetER7, while the AdditionalValue properties take part in
	/// neither.
	/// </summary>
	[DataContract]
    public class ODT : WelriFen.DataTypes.AbstractSegment
    {		
	
		//1
		/// <summary>
		/// CE_0160 (0160) is specified as follows in version 2.3:
        /// Table: HL7 Table 0160 is specified as follows in version 2.3:
        /// Comment: If a source of the data is specified, this component can be used to designate the coding system,
        ///          either local or otherwise (e.g., an HL7 table), that will be used to determine the meaning of the
        ///          identifier. This information will allow a receiving system to perform a "translation" operation if the
        ///          receiving and sending system employ different code systems for the same coded values.
        ///
        ///HL7 Table 0160 - Diet Code
		/// </summary>
        [DataMember]
		[PropertyClassification("1 Tray Type", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "CE_0160")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "CE_0160")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "CE_0160")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [TrayType]
		public CWE TrayType
		{ get; set; }		
		
		//2
		/// <summary>
		/// CE is specified as follows in version 2.3:
        /// Comment: If a source of the data is specified, this component can be used to designate the coding system,
        ///          either local or otherwise (e.g., an HL7 table), that will be used to determine the meaning of the
        ///          identifier. This information will allow a receiving system to perform a "translation" operation if the
        ///          receiving and sending system employ different code systems for the same coded values.
		/// </summary>
        [DataMember]
		[PropertyClassificationAttribute("2 Service Period", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "CWE")]
        [notableforCE]
		public CWE[] ServicePeriod
		{ get; set; }		
		
		//3
		/// <summary>
		/// ST (00213) is specified as follows in version 2.3:
        /// Comment: In some cases (e.g., MSH.18 - character set), the component separator (this is formally an escape
        ///          sequence) may be used as part of the string itself. In such cases, the string will not be parsed.
		/// </summary>
        [DataMember]
		[PropertyClassificationAttribute("3 Text Instruction", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "ST")]
        public string TextInstruction
		{ get; set; }		
		

		#region Unsupported Fields
		//4
		/// <summary>
		/// [Unsupported Field]
		///
		/// ST (00213) is specified as follows in version 2.3:
		/// Comment: In some cases (e.g., MSH.18 - character set), the component separator (this is formally an escape
		///          sequence) may be used as part of the string itself. In such cases, the string will not be parsed.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassificationAttribute("AdditionalValue1", 4)]
		public string AdditionalValue1
		{ get; set; }
		
		//5
		/// <summary>
		/// [Unsupported Field]
		///
		/// ST (00213) is specified as follows in version 2.3:
		/// Comment: In some cases (e.g., MSH.18 - character set), the component separator (this is formally an escape
		///          sequence) may be used as part of the string itself. In such cases, the string will not be parsed.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassificationAttribute("AdditionalValue2", 5)]
		public string AdditionalValue2
		{ get; set; }
		
		//6
		/// <summary>
		/// [Unsupported Field]
		///
		/// ST (00213) is specified as follows in version 2.3:
		/// Comment: In some cases (e.g., MSH.18 - character set), the component separator (this is formally an escape
		///          sequence) may be used as part of the string itself. In such cases, the string will not be parsed.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassificationAttribute("AdditionalValue3", 6)]
		public string AdditionalValue3
		{ get; set; }
		
		//7
		/// <summary>
		/// [Unsupported Field]
		///
		/// ST (00213) is specified as follows in version 2.3:
		/// Comment: In some cases (e.g., MSH.18 - character set), the component separator (this is formally an escape
		///          sequence) may be used as part of the string itself. In such cases, the string will not be parsed.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassificationAttribute("AdditionalValue4", 7)]
		public string AdditionalValue4
		{ get; set; }
		
		//8
		/// <summary>
		/// [Unsupported Field]
		///
		/// ST (00213) is specified as follows in version 2.3:
		/// Comment: In some cases (e.g., MSH.18 - character set), the component separator (this is formally an escape
		///          sequence) may be used as part of the string itself. In such cases, the string will not be parsed.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassificationAttribute("AdditionalValue5", 8)]
		public string AdditionalValue5
		{ get; set; }
		
		//9
		/// <summary>
		/// [Unsupported Field]
		///
		/// ST (00213) is specified as follows in version 2.3:
		/// Comment: In some cases (e.g., MSH.18 - character set), the component separator (this is formally an escape
		///          sequence) may be used as part of the string itself. In such cases, the string will not be parsed.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassificationAttribute("AdditionalValue6", 9)]
		public string AdditionalValue6
		{ get; set; }
		
		//10
		/// <summary>
		/// [Unsupported Field]
		///
		/// ST (00213) is specified as follows in version 2.3:
		/// Comment: In some cases (e.g., MSH.18 - character set), the component separator (this is formally an escape
		///          sequence) may be used as part of the string itself. In such cases, the string will not be parsed.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassificationAttribute("AdditionalValue7", 10)]
		public string AdditionalValue7
		{ get; set; }
		
		//11
		/// <summary>
		/// [Unsupported Field]
		///
		/// ST (00213) is specified as follows in version 2.3:
		/// Comment: In some cases (e.g., MSH.18 - character set), the component separator (this is formally an escape
		///          sequence) may be used as part of the string itself. In such cases, the string will not be parsed.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassificationAttribute("AdditionalValue8", 11)]
		public string AdditionalValue8
		{ get; set; }
		
		//12
		/// <summary>
		/// [Unsupported Field]
		///
		/// ST (00213) is specified as follows in version 2.3:
		/// Comment: In some cases (e.g., MSH.18 - character set), the component separator (this is formally an escape
		///          sequence) may be used as part of the string itself. In such cases, the string will not be parsed.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassificationAttribute("AdditionalValue9", 12)]
		public string AdditionalValue9
		{ get; set; }
		
		//13
		/// <summary>
		/// [Unsupported Field]
		///
		/// ST (00213) is specified as follows in version 2.3:
		/// Comment: In some cases (e.g., MSH.18 - character set), the component separator (this is formally an escape
		///          sequence) may be used as part of the string itself. In such cases, the string will not be parsed.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassificationAttribute("AdditionalValue10", 13)]
		public string AdditionalValue10
		{ get; set; }
		
		//14
		/// <summary>
		/// [Unsupported Field]
		///
		/// ST (00213) is specified as follows in version 2.3:
		/// Comment: In some cases (e.g., MSH.18 - character set), the component separator (this is formally an escape
		///          sequence) may be used as part of the string itself. In such cases, the string will not be parsed.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassificationAttribute("AdditionalValue11", 14)]
		public string AdditionalValue11
		{ get; set; }
		
		//15
		/// <summary>
		/// [Unsupported Field]
		///
		/// ST (00213) is specified as follows in version 2.3:
		/// Comment: In some cases (e.g., MSH.18 - character set), the component separator (this is formally an escape
		///          sequence) may be used as part of the string itself. In such cases, the string will not be parsed.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassificationAttribute("AdditionalValue12", 15)]
		public string AdditionalValue12
		{ get; set; }
		
		//16
		/// <summary>
		/// [Unsupported Field]
		///
		/// ST (00213) is specified as follows in version 2.3:
		/// Comment: In some cases (e.g., MSH.18 - character set), the component separator (this is formally an escape
		///          sequence) may be used as part of the string itself. In such cases, the string will not be parsed.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassificationAttribute("AdditionalValue13", 16)]
		public string AdditionalValue13
		{ get; set; }
		
		//17
		/// <summary>
		/// [Unsupported Field]
		///
		/// ST (00213) is specified as follows in version 2.3:
		/// Comment: In some cases (e.g., MSH.18 - character set), the component separator (this is formally an escape
		///          sequence) may be used as part of the string itself. In such cases, the string will not be parsed.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassificationAttribute("AdditionalValue14", 17)]
		public string AdditionalValue14
		{ get; set; }
		
		//18
		/// <summary>
		/// [Unsupported Field]
		///
		/// ST (00213) is specified as follows in version 2.3:
		/// Comment: In some cases (e.g., MSH.18 - character set), the component separator (this is formally an escape
		///          sequence) may be used as part of the string itself. In such cases, the string will not be parsed.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassificationAttribute("AdditionalValue15", 18)]
		public string AdditionalValue15
		{ get; set; }
		
		//19
		/// <summary>
		/// [Unsupported Field]
		///
		/// ST (00213) is specified as follows in version 2.3:
		/// Comment: In some cases (e.g., MSH.18 - character set), the component separator (this is formally an escape
		///          sequence) may be used as part of the string itself. In such cases, the string will not be parsed.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassificationAttribute("AdditionalValue16", 19)]
		public string AdditionalValue16
		{ get; set; }
		
		//20
		/// <summary>
		/// [Unsupported Field]
		///
		/// ST (00213) is specified as follows in version 2.3:
		/// Comment: In some cases (e.g., MSH.18 - character set), the component separator (this is formally an escape
		///          sequence) may be used as part of the string itself. In such cases, the string will not be parsed.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassificationAttribute("AdditionalValue17", 20)]
		public string AdditionalValue17
		{ get; set; }
		
		//21
		/// <summary>
		/// [Unsupported Field]
		///
		/// ST (00213) is specified as follows in version 2.3:
		/// Comment: In some cases (e.g., MSH.18 - character set), the component separator (this is formally an escape
		///          sequence) may be used as part of the string itself. In such cases, the string will not be parsed.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassificationAttribute("AdditionalValue18", 21)]
		public string AdditionalValue18
		{ get; set; }
		
		//22
		/// <summary>
		/// [Unsupported Field]
		///
		/// ST (00213) is specified as follows in version 2.3:
		/// Comment: In some cases (e.g., MSH.18 - character set), the component separator (this is formally an escape
		///          sequence) may be used as part of the string itself. In such cases, the string will not be parsed.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassificationAttribute("AdditionalValue19", 22)]
		public string AdditionalValue19
		{ get; set; }
		
		//23
		/// <summary>
		/// [Unsupported Field]
		///
		/// ST (00213) is specified as follows in version 2.3:
		/// Comment: In some cases (e.g., MSH.18 - character set), the component separator (this is formally an escape
		///          sequence) may be used as part of the string itself. In such cases, the string will not be parsed.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassificationAttribute("AdditionalValue20", 23)]
		public string AdditionalValue20
		{ get; set; }
		#endregion Unsupported Fields
    
		// Consumes raw text, sets the properties, does all of the parsing.
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
		
			// Element 0 of the split holds the segment name itself, so field numbers line up with
			// array indices: for "ODT|A|B|C", fields[1] is "A" and fields[3] is "C".
			var fields = segmentTextData.Split(options.FieldSep);
			if (fields == null || fields.Length == 0)
			{
				// Recording an error here does not stop parsing; the field assignments below still
				// run, and parserErrors is replaced outright rather than appended to.
				parserErrors = new[] {"ODT segment data missing."};
			}
			else if(fields.Length > 4)
            {
			    parserErrors = new[] { "Data is being LOST: ODT has too much data." };
            }
		
			// Parsing for each field.
			
			this.TrayType = (CWE)ParseTextAtPositionIntoData(fields, 1, options, typeof(CWE), "ODT.1"); //CE_0160
            // ServicePeriod is the only repeating field, so it goes through the array parser,
            // which yields one CWE per repetition of position 2.
            this.ServicePeriod = ParseTextAtPositionIntoDataArray<CWE>(fields, 2, options, "ODT.2"); //CE
            // TextInstruction is kept as a plain string, so component separators inside it are not
            // split into parts.
            this.TextInstruction = (string)ParseTextAtPositionIntoData(fields, 3, options, typeof(string), "ODT.3"); //ST
		}

		// Writes the message to ER7 format.
		public override string GetER7(HL7ParserOptions options)
		{
			// Field order in this list sets field numbers in the output, so entries must stay in
			// ascending position order with the segment name first.
			List<string> fields = new List<string>();
			
			// The name sits at index 0, matching the layout ConsumeTextSegment expects; this lets
			// output from this method be parsed back with the same positions.
			fields.Add("ODT");
            fields.Add(GetER7TextForSegmentPart(this.TrayType, options)); //TrayType, CE_0160
            // An empty or unset ServicePeriod still adds an entry, keeping TextInstruction at
            // position 3.
            fields.Add(GetER7TextForSegmentArrayPart(this.ServicePeriod, options)); //ServicePeriod, CE
            // A null TextInstruction becomes an empty string in String.Join, so an empty segment
            // still writes trailing separators, e.g. "ODT|x||" when only the tray type is set.
            fields.Add(this.TextInstruction); //TextInstruction, ST
            			
			// Joining with the parser options' field separator makes the output split back into
			// the same fields when read with those options.
			return String.Join(options.FieldSep.ToString(), fields.ToArray());	
		}
	}
}
