/*
 * Holds eleven order-sequencing components and renders them as one ER7 string. GetER7 builds a
 * list in component order one to eleven. It adds ten String properties as they are and sends only
 * MaximumNumberofRepeats, an NM, through GetER7TextForDataPart. The list is joined with the
 * options' component separator, and the result goes through CleanUpTrailingComponentSeps. The
 * HL7Field metadata on every component covers v231 through v26 only; no later version appears on
 * any of them.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	/// <summary>
	/// Order Sequence Definition
	/// </summary>
	[DataContract]
	public class OSD : AbstractDataType
	{

		#region Components

		/// <summary>
		/// SequenceResults Flag
		/// </summary>
		[DataMember]
		[Sequencecondition]
		[PropertyClassification("1 SequenceResults Flag", 1), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ID"), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ID"), HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ID"), HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ID"), HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ID")]
		public String SequenceResultsFlag
		{
			// This component carries the Sequencecondition attribute in addition to the HL7
			// metadata. It is written as raw text into slot 1, and GetER7 applies no escaping of
			// its own to it.
			get;
			set;
		}

		/// <summary>
		/// Placer Order Number Entity Identifier
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Placer Order Number Entity Identifier", 2), HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ST"), HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ST"), HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ST"), HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ST"), HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ST")]
		public String PlacerOrderNumberEntityIdentifier
		{
			// Going by the labels, slots 2, 3, 8 and 9 hold the placer parts and slots 4, 5, 10
			// and 11 the filler parts. The parts of each order number are therefore not adjacent
			// in the output.
			get;
			set;
		}

		/// <summary>
		/// Placer Order Number Namespace ID
		/// </summary>
		[DataMember]
		[AssigningAuthority]
		[PropertyClassification("3 Placer Order Number Namespace ID", 3), HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "IS"), HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "IS"), HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "IS"), HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "IS"), HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "IS")]
		public String PlacerOrderNumberNamespaceID
		{
			// This component is marked AssigningAuthority, as is FillerOrderNumberNamespaceID at
			// slot 5.
			get;
			set;
		}

		/// <summary>
		/// Filler Order Number Entity Identifier
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Filler Order Number Entity Identifier", 4), HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "ST"), HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "ST"), HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "ST"), HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "ST"), HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "ST")]
		public String FillerOrderNumberEntityIdentifier
		{
			// This is the filler counterpart of component 2. Like component 2, it is plain ST text
			// added to the list unchanged.
			get;
			set;
		}

		/// <summary>
		/// Filler Order Number Namespace ID
		/// </summary>
		[DataMember]
		[AssigningAuthority]
		[PropertyClassification("5 Filler Order Number Namespace ID", 5), HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "IS"), HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "IS"), HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "IS"), HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "IS"), HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "IS")]
		public String FillerOrderNumberNamespaceID
		{
			get;
			set;
		}

		/// <summary>
		/// Sequence Condition Value
		/// </summary>
		[DataMember]
		[PropertyClassification("6 Sequence Condition Value", 6), HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "ST"), HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "ST"), HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "ST"), HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "ST"), HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "ST")]
		public String SequenceConditionValue
		{
			// This value is written raw into slot 6, directly before the only component that is
			// rendered through GetER7TextForDataPart.
			get;
			set;
		}

		/// <summary>
		/// Maximum Number of Repeats
		/// </summary>
		[DataMember]
		[PropertyClassification("7 Maximum Number of Repeats", 7), HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "NM"), HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "NM"), HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "NM"), HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "NM"), HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "NM")]
		public NM MaximumNumberofRepeats
		{
			// Unlike the String components, this NM value is converted by GetER7TextForDataPart
			// rather than added directly.
			get;
			set;
		}

		/// <summary>
		/// Placer Order Number Universal ID
		/// </summary>
		[DataMember]
		[PropertyClassification("8 Placer Order Number Universal ID", 8), HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "ST"), HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "ST"), HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "ST"), HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "ST"), HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "ST")]
		public String PlacerOrderNumberUniversalID
		{
			// Slots 8 to 11 follow the repeat count. They are separated from the namespace
			// components at 3 and 5 by the sequence condition and the repeat count.
			get;
			set;
		}

		/// <summary>
		/// Placer Order Number Universal ID Type
		/// </summary>
		[DataMember]
		[UniversalIDType]
		[PropertyClassification("9 Placer Order Number Universal ID Type", 9), HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "ID"), HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "ID"), HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "ID"), HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "ID"), HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "ID")]
		public String PlacerOrderNumberUniversalIDType
		{
			// Both universal ID type components carry the UniversalIDType attribute and land in
			// slots 9 and 11.
			get;
			set;
		}

		/// <summary>
		/// Filler Order Number Universal ID
		/// </summary>
		[DataMember]
		[PropertyClassification("10 Filler Order Number Universal ID", 10), HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.True, "ST"), HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, "ST"), HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "ST"), HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "ST"), HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "ST")]
		public String FillerOrderNumberUniversalID
		{
			get;
			set;
		}

		/// <summary>
		/// Filler Order Number Universal ID Type
		/// </summary>
		[DataMember]
		[UniversalIDType]
		[PropertyClassification("11 Filler Order Number Universal ID Type", 11), HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.True, "ID"), HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.True, "ID"), HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.True, "ID"), HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.True, "ID"), HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "ID")]
		public String FillerOrderNumberUniversalIDType
		{
			get;
			set;
		}

		#endregion

		#region ER7 Encoding / Decoding
		/// <summary>
		/// Get the ER7 Encoding for this type.
		/// </summary>
		/// <param name="options">Encoding Options</param>
		/// <returns>ER7 Encoded version of the object.</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// Each Add must stay in component order, since the join relies purely on list
			// position. string.Join writes a null String as empty, so an unset middle component
			// still keeps its separator. For example, with '^' and only slots 1 and 3 set to "A"
			// and "B", the text starts "A^^B" and continues with one separator before each later
			// slot.
			var values = new List<string>();
			values.Add( SequenceResultsFlag );;
			values.Add( PlacerOrderNumberEntityIdentifier );;
			values.Add( PlacerOrderNumberNamespaceID );;
			values.Add( FillerOrderNumberEntityIdentifier );;
			values.Add( FillerOrderNumberNamespaceID );;
			values.Add( SequenceConditionValue );;
			values.Add( GetER7TextForDataPart( MaximumNumberofRepeats, options ) );
			values.Add( PlacerOrderNumberUniversalID );;
			values.Add( PlacerOrderNumberUniversalIDType );;
			values.Add( FillerOrderNumberUniversalID );;
			values.Add( FillerOrderNumberUniversalIDType );;

			// Before CleanUpTrailingComponentSeps receives it, the joined string always holds ten
			// separators, one between each pair of the eleven entries.
			return CleanUpTrailingComponentSeps( string.Join( options.ComponentSep.ToString(), values.ToArray() ), options );
		}


		#endregion
	}
}
