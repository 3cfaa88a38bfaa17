/*
 * Holds three string components, labelled message code, trigger event and message structure, and
 * serializes them as one HL7 ER7 value. Because all three are plain strings, GetER7 adds them
 * directly without GetER7TextForDataPart. It then joins them with the component separator in the
 * order 1, 2, 3 and passes the result to CleanUpTrailingComponentSeps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// Each property carries a second attribute (MessageType, EventType, MessageStructure) beside
	/// DataMember. All three are tagged as required, non-repeating ID components at positions 1 to
	/// 3 for every version from 2.3.1 through 2.8.1.
	/// </summary>
	[DataContract]
	public class MSG : AbstractDataType
	{
		///<summary>
		///ID2.1 - Message Code
		///
		///Decisions Type: ID
		///</summary>
		[DataMember, MessageType]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ID"),
		PropertyClassification("1 Message Code", 1)]
		public string MessageCode { get; set; }

		///<summary>
		///ID3.2 - Trigger Event
		///
		///Decisions Type: ID
		///</summary>
		[DataMember, EventType]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ID"),
		PropertyClassification("2 Trigger Event", 2)]
		public string TriggerEvent { get; set; }

		///<summary>
		///ID3.3 - Message Structure
		///
		///Decisions Type: ID
		///</summary>
		[DataMember, MessageStructure]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ID"),
		PropertyClassification("3 Message Structure", 3)]
		public string MessageStructure { get; set; }


		public override string GetER7(HL7ParserOptions options)
		{
			// The list always gets exactly three entries, so the joined text always holds two
			// separators before cleanup, whichever properties are set.
			List<string> partOutput = new List<string>();
			// A null component is joined as an empty string, so its slot stays in place and later
			// components keep their positions.
			partOutput.Add(this.MessageCode);
			partOutput.Add(this.TriggerEvent);
			partOutput.Add(this.MessageStructure);
			// Example with separator ^: code ADT, event A01 and structure ADT_A01 give
			// ADT^A01^ADT_A01. With only the code set, the join gives ADT^^ before cleanup.
			return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString(), partOutput.ToArray()), options);
		}
	}
}
