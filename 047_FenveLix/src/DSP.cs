namespace FenveLix
{
	using System;
	using System.Runtime.Serialization;
	using WelriFen.DataTypes;
	using TorveNor.Design.Properties;

	///<summary>
	///Parsed HL7 Segment DSP
	///<para>Display Data</para>
	///<para>Segment data attributes: Name: SetIDDisplayData, DisplayLevel, DataLine, LogicalBreakPoint, ResultID</para>
	///</summary>
	[DataContract]
	public class DSP: AbstractSegment
	{
		///<summary>
		///HL7 V2.3   Repeating: False Required: False Type: SI Max: 4
		///HL7 V2.3.1 Repeating: False Required: False Type: SI Max: 4
		///HL7 V2.4   Repeating: False Required: False Type: SI Max: 4
		///HL7 V2.5   Repeating: False Required: False Type: SI Max: 4
		///HL7 V2.5.1 Repeating: False Required: False Type: SI Max: 4
		///HL7 V2.6   Repeating: False Required: False Type: SI Max: 4
		///HL7 V2.7   Repeating: False Required: False Type: SI Max: 4
		///HL7 V2.8   Repeating: False Required: False Type: SI Max: 4
		///HL7 V2.8.1 Repeating: False Required: False Type: SI Max: 4
		///</summary>
		[DataMember]
		[PropertyClassification("1 Set ID - Display Data", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "SI")]
		public string SetIDDisplayData { get; set; }
				
		///<summary>
		///HL7 V2.3   Repeating: False Required: False Type: SI Max: 4
		///HL7 V2.3.1 Repeating: False Required: False Type: SI Max: 4
		///HL7 V2.4   Repeating: False Required: False Type: SI Max: 4
		///HL7 V2.5   Repeating: False Required: False Type: SI Max: 4
		///HL7 V2.5.1 Repeating: False Required: False Type: SI Max: 4
		///HL7 V2.6   Repeating: False Required: False Type: SI Max: 4
		///HL7 V2.7   Repeating: False Required: False Type: SI Max: 4
		///HL7 V2.8   Repeating: False Required: False Type: SI Max: 4
		///HL7 V2.8.1 Repeating: False Required: False Type: SI Max: 4
		///</summary>
		[DataMember]
		[PropertyClassificationAttribute("2 Display Level", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "SI")]
		public string DisplayLevel { get; set; }
				
		///<summary>
		///HL7 V2.3   Repeating: False Required: True  Type: TX Max: 64k-1
		///HL7 V2.3.1 Repeating: False Required: True  Type: TX Max: 64k-1
		///HL7 V2.4   Repeating: False Required: True  Type: TX Max: 64k-1
		///HL7 V2.5   Repeating: False Required: True  Type: TX Max: 64k-1
		///HL7 V2.5.1 Repeating: False Required: True  Type: TX Max: 64k-1
		///HL7 V2.6   Repeating: False Required: True  Type: TX Max: 64k-1
		///HL7 V2.7   Repeating: False Required: True  Type: TX Max: 64k-1
		///HL7 V2.8   Repeating: False Required: True  Type: TX Max: 64k-1
		///HL7 V2.8.1 Repeating: False Required: True  Type: TX Max: 64k-1
		///</summary>
		[DataMember]
		[PropertyClassificationAttribute("3 Data Line", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "TX")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "TX")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "TX")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "TX")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "TX")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "TX")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "TX")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "TX")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "TX")]
		public string DataLine { get; set; }
				
		///<summary>
		///HL7 V2.3   Repeating: False Required: False Type: ST Max: 65,536
		///HL7 V2.3.1 Repeating: False Required: False Type: ST Max: 65,536
		///HL7 V2.4   Repeating: False Required: False Type: ST Max: 65,536
		///HL7 V2.5   Repeating: False Required: False Type: ST Max: 65,536
		///HL7 V2.5.1 Repeating: False Required: False Type: ST Max: 65,536
		///HL7 V2.6   Repeating: False Required: False Type: ST Max: 65,536
		///HL7 V2.7   Repeating: False Required: False Type: ST Max: 65,536
		///HL7 V2.8   Repeating: False Required: False Type: ST Max: 65,536
		///HL7 V2.8.1 Repeating: False Required: False Type: ST Max: 65,536
		///</summary>
		[DataMember]
		[PropertyClassificationAttribute("4 Logical Break Point", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "ST")]
		public string LogicalBreakPoint { get; set; }
				
		///<summary>
		///HL7 V2.3   Repeating: False Required: False Type: TX Max: 64k-1
		///HL7 V2.3.1 Repeating: False Required: False Type: TX Max: 64k-1
		///HL7 V2.4   Repeating: False Required: False Type: TX Max: 64k-1
		///HL7 V2.5   Repeating: False Required: False Type: TX Max: 64k-1
		///HL7 V2.5.1 Repeating: False Required: False Type: TX Max: 64k-1
		///HL7 V2.6   Repeating: False Required: False Type: TX Max: 64k-1
		///HL7 V2.7   Repeating: False Required: False Type: TX Max: 64k-1
		///HL7 V2.8   Repeating: False Required: False Type: TX Max: 64k-1
		///HL7 V2.8.1 Repeating: False Required: False Type: TX Max: 64k-1
		///</summary>
		[DataMember]
		[PropertyClassificationAttribute("5 Result ID", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "TX")]
		public string ResultID { get; set; }
				
		///<summary>
		///HL7 V2.3   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.3.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.4   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.6   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.7   Repeating: False Required: False Type:    Max: 0
		///</summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue1", 6)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }
        
		///<summary>
		///HL7 V2.3   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.3.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.4   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.6   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.7   Repeating: False Required: False Type:    Max: 0
		///</summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue2", 7)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }
        
		///<summary>
		///HL7 V2.3   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.3.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.4   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.6   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.7   Repeating: False Required: False Type:    Max: 0
		///</summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue3", 8)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }
        
		///<summary>
		///HL7 V2.3   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.3.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.4   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.6   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.7   Repeating: False Required: False Type:    Max: 0
		///</summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue4", 9)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }
        
		///<summary>
		///HL7 V2.3   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.3.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.4   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.6   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.7   Repeating: False Required: False Type:    Max: 0
		///</summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue5", 10)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }
        
		///<summary>
		///HL7 V2.3   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.3.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.4   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.6   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.7   Repeating: False Required: False Type:    Max: 0
		///</summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue6", 11)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }
        
		///<summary>
		///HL7 V2.3   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.3.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.4   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.6   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.7   Repeating: False Required: False Type:    Max: 0
		///</summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue7", 12)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }
        
		///<summary>
		///HL7 V2.3   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.3.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.4   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.6   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.7   Repeating: False Required: False Type:    Max: 0
		///</summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue8", 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }
        
		///<summary>
		///HL7 V2.3   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.3.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.4   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.6   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.7   Repeating: False Required: False Type:    Max: 0
		///</summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue9", 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }
        
		///<summary>
		///HL7 V2.3   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.3.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.4   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.6   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.7   Repeating: False Required: False Type:    Max: 0
		///</summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue10", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }
        
		///<summary>
		///HL7 V2.3   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.3.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.4   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.6   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.7   Repeating: False Required: False Type:    Max: 0
		///</summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue11", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }
        
		///<summary>
		///HL7 V2.3   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.3.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.4   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.6   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.7   Repeating: False Required: False Type:    Max: 0
		///</summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue12", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }
        
		///<summary>
		///HL7 V2.3   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.3.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.4   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.6   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.7   Repeating: False Required: False Type:    Max: 0
		///</summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue13", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }
        
		///<summary>
		///HL7 V2.3   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.3.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.4   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.6   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.7   Repeating: False Required: False Type:    Max: 0
		///</summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue14", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }
        
		///<summary>
		///HL7 V2.3   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.3.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.4   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.6   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.7   Repeating: False Required: False Type:    Max: 0
		///</summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue15", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }
        
		///<summary>
		///HL7 V2.3   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.3.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.4   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.6   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.7   Repeating: False Required: False Type:    Max: 0
		///</summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue16", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }
        
		///<summary>
		///HL7 V2.3   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.3.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.4   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.6   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.7   Repeating: False Required: False Type:    Max: 0
		///</summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue17", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }
        
		///<summary>
		///HL7 V2.3   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.3.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.4   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.6   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.7   Repeating: False Required: False Type:    Max: 0
		///</summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue18", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }
        
		///<summary>
		///HL7 V2.3   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.3.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.4   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.6   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.7   Repeating: False Required: False Type:    Max: 0
		///</summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue19", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }
        
		///<summary>
		///HL7 V2.3   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.3.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.4   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.5.1 Repeating: False Required: False Type:    Max: 0
		///HL7 V2.6   Repeating: False Required: False Type:    Max: 0
		///HL7 V2.7   Repeating: False Required: False Type:    Max: 0
		///</summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue20", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }
        
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// StringSplitOptions.None keeps empty entries, so an empty field between two
			// separators still takes its own slot. That keeps every later field at its own index.
			// Element 0 holds the segment name, so fields 1 to 5 line up with indexes 1 to 5.
			string[] parts = segmentTextData.Split(new char[] { options.FieldSep }, StringSplitOptions.None);

			// Only one message is ever stored here. The else-if picks at most one. Each branch
			// assigns a new array, so any earlier contents of parserErrors are replaced rather
			// than added to.
			if (parts == null || parts.Length == 0)
			{
				// Parsing still goes on below after this message is recorded. The properties are
				// filled from whatever positions the parser can supply.
				parserErrors = new string[] { "DSP segment data missing." };
			}
			else if (parts.Length > 6)
			{
				// This records a problem but does not stop parsing. The five known positions are
				// still read below, and anything past them is not copied into any property.
				parserErrors = new string[] { "Data is being LOST: DSP has too much data." };
			}
			
			// Each call passes the position and a label of the form "DSP.n" for that field. The
			// position and the label must stay in step with the HL7Field position on the matching
			// property.
			SetIDDisplayData = (string)ParseTextAtPositionIntoData(parts, 1, options, typeof(string), "DSP.1");
			DisplayLevel = (string)ParseTextAtPositionIntoData(parts, 2, options, typeof(string), "DSP.2");
			// DataLine is marked required in every listed version. No separate check for a missing
			// value is made here.
			DataLine = (string)ParseTextAtPositionIntoData(parts, 3, options, typeof(string), "DSP.3");
			LogicalBreakPoint = (string)ParseTextAtPositionIntoData(parts, 4, options, typeof(string), "DSP.4");
			// Position 5 is the last one read. This matches the five fields written back by
			// GetER7.
			ResultID = (string)ParseTextAtPositionIntoData(parts, 5, options, typeof(string), "DSP.5");
		}
		
		
		/// <summary>
		/// Writes the segment as one line of separator-joined text. The segment name comes first,
		/// then fields 1 to 5 in order. Values are written as they are stored.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The order in which items are added sets the output position of each field.
			// Reordering the Add calls below would move values into the wrong fields.
			System.Collections.Generic.List<string> fields = new System.Collections.Generic.List<string>();
			// The name goes at index 0, so after a split each field's index equals its HL7 field
			// number. This matches what ConsumeTextSegment expects.
			fields.Add("DSP");
			
			// A null property is added as a null entry. string.Join writes a null entry as an
			// empty string, so the field keeps its slot and later fields do not shift.
			fields.Add(SetIDDisplayData);
			fields.Add(DisplayLevel);
			fields.Add(DataLine);
			fields.Add(LogicalBreakPoint);
			// Trailing empty fields are not trimmed. With '|' as the separator, SetIDDisplayData
			// "1", DataLine "Hello" and the rest null give "DSP|1||Hello||". That is six parts
			// when split again.
			fields.Add(ResultID);
			// Only the field separator is used here. Each value is inserted exactly as stored,
			// with no change applied at this point.
			return string.Join(options.FieldSep.ToString(), fields.ToArray());
		}
	}
}
