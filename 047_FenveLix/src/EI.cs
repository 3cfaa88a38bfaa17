/*
 * Models an entity identifier of four plain-string components and writes it as one ER7 field
 * value. GetER7 adds the four strings in order, joins them with the component separator from the
 * options and passes the result to CleanUpTrailingComponentSeps. None of the components is a
 * composite, so none goes through GetER7TextForDataPart. EIP, in this same namespace, holds EI
 * values and renders them through GetER7TextForDataPart.
 */
namespace FenveLix
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using WelriFen;
	using WelriFen.DataTypes;
	using TorveNor.Design.Properties.Attributes;
	using TorveNor.Design.Properties;
	
	/// <summary>
	/// All four components are tagged the same way for every version from v23 to v281, so each
	/// one's position and type code stay the same across versions. NamespaceID and UniversalIDType
	/// carry table attributes that GetER7 does not consult.
	/// </summary>
	[DataContract]
	public class EI : AbstractDataType
	{
		/// <summary>
		/// Gets or sets the EntityIdentifier component. This component is of type ST.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Entity Identifier", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ST")]
		public string EntityIdentifier { get; set; }
		/// <summary>
		/// Gets or sets the NamespaceID component. This component is of type IS.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Namespace ID", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "IS")]
		[AssigningAuthority()]
		public string NamespaceID { get; set; }
		/// <summary>
		/// Gets or sets the UniversalID component. This component is of type ST.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Universal ID", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ST")]
		public string UniversalID { get; set; }
		/// <summary>
		/// Gets or sets the UniversalIDType component. This component is of type ID.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Universal ID Type", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "ID")]
		[UniversalIDType()]
		public string UniversalIDType { get; set; }
		public override string GetER7(HL7ParserOptions options) {
			List<String> m = new List<String>();
			// The Add order defines positions 1 to 4 on the wire. Inserting or reordering an Add
			// shifts every later component.
			m.Add(EntityIdentifier);
			m.Add(NamespaceID);
			m.Add(UniversalID);
			m.Add(UniversalIDType);
			// The list always has four entries, so the join always holds three separators whatever
			// the values. With '^' as the separator, EntityIdentifier "123" and NamespaceID "LAB"
			// with the rest null give "123^LAB^^" before CleanUpTrailingComponentSeps runs. A null
			// in a middle slot keeps its place, so "123" with only UniversalIDType "ISO" also set
			// gives "123^^^ISO".
			return CleanUpTrailingComponentSeps(String.Join(new String(new char[] { options.ComponentSep }), m.ToArray()),options);
		}
		/// <summary>
		/// All four components start null until they are set.
		/// </summary>
		public EI() {
		}
	}
}
