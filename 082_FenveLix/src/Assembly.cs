/*
 * Defines three serializable segment shapes, QPD, RCP and QID. Each is a subclass of
 * WelriFen.DataTypes.AbstractSegment whose state is a set of private backing fields exposed
 * through plain get/set properties. The data-contract attributes let DataContractSerializer read
 * and write every property under the contract name and namespace given on each class. No accessor
 * validates, converts or copies anything, so a read returns whatever a caller or the serializer
 * last assigned, null included. QPD and QID share the same twenty AdditionalValue strings plus
 * MessageQueryName and QueryTag. QPD adds one more property, while RCP carries its own set of
 * query-control fields.
 */
namespace FenveLix
{
	/// <summary>
	/// The contract name is fixed to "QPD" on the attribute, so renaming the class does not change
	/// the serialized element name. Changing Name or Namespace here breaks the reading of any data
	/// written under the old values. The serializer checks the root name and namespace when
	/// deserializing, so a payload written as QID or RCP is not read as QPD.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(Name = "QPD", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class QPD : global::WelriFen.DataTypes.AbstractSegment
	{
		/// <summary>
		/// The backing fields are declared in ordinal string order, which puts AdditionalValue10
		/// through AdditionalValue19 between AdditionalValue1 and AdditionalValue2. That is also
		/// the order in which DataContractSerializer writes data members that have no explicit
		/// Order.
		/// </summary>
		private string AdditionalValue1Field;
		private string AdditionalValue10Field;
		private string AdditionalValue11Field;
		private string AdditionalValue12Field;
		private string AdditionalValue13Field;
		private string AdditionalValue14Field;
		private string AdditionalValue15Field;
		private string AdditionalValue16Field;
		private string AdditionalValue17Field;
		private string AdditionalValue18Field;
		private string AdditionalValue19Field;
		private string AdditionalValue2Field;
		private string AdditionalValue20Field;
		private string AdditionalValue3Field;
		private string AdditionalValue4Field;
		private string AdditionalValue5Field;
		private string AdditionalValue6Field;
		private string AdditionalValue7Field;
		private string AdditionalValue8Field;
		private string AdditionalValue9Field;
		/// <summary>
		/// Stays null until assigned, because nothing here initializes it.
		/// </summary>
		private CWE MessageQueryNameField;
		private string QueryTagField;
		/// <summary>
		/// Holds the value exactly as assigned; the field is not inspected or converted anywhere in
		/// this class.
		/// </summary>
		private varies UserParametersinsuccessivefieldsField;
		/// <summary>
		/// With no Name, Order or IsRequired set, the element name equals the property name, and
		/// members are written alphabetically after any data members of AbstractSegment. When the
		/// element is absent on input, the property keeps its default of null.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue1
		{
			get
			{
				return this.AdditionalValue1Field;
			}
			// Accepts any string, including null or empty, with no length or format check.
			set
			{
				this.AdditionalValue1Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue10
		{
			get
			{
				return this.AdditionalValue10Field;
			}
			set
			{
				this.AdditionalValue10Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue11
		{
			get
			{
				return this.AdditionalValue11Field;
			}
			set
			{
				this.AdditionalValue11Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue12
		{
			get
			{
				return this.AdditionalValue12Field;
			}
			set
			{
				this.AdditionalValue12Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue13
		{
			get
			{
				return this.AdditionalValue13Field;
			}
			set
			{
				this.AdditionalValue13Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue14
		{
			get
			{
				return this.AdditionalValue14Field;
			}
			set
			{
				this.AdditionalValue14Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue15
		{
			get
			{
				return this.AdditionalValue15Field;
			}
			set
			{
				this.AdditionalValue15Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue16
		{
			get
			{
				return this.AdditionalValue16Field;
			}
			set
			{
				this.AdditionalValue16Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue17
		{
			get
			{
				return this.AdditionalValue17Field;
			}
			set
			{
				this.AdditionalValue17Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue18
		{
			get
			{
				return this.AdditionalValue18Field;
			}
			set
			{
				this.AdditionalValue18Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue19
		{
			get
			{
				return this.AdditionalValue19Field;
			}
			set
			{
				this.AdditionalValue19Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue2
		{
			get
			{
				return this.AdditionalValue2Field;
			}
			set
			{
				this.AdditionalValue2Field = value;
			}
		}
		/// <summary>
		/// In serialized output this comes after AdditionalValue2 and before AdditionalValue3.
		/// "AdditionalValue2" is a prefix of "AdditionalValue20", so it sorts first, and '0' after
		/// "AdditionalValue2" is compared with nothing while '2' is lower than '3'.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue20
		{
			get
			{
				return this.AdditionalValue20Field;
			}
			set
			{
				this.AdditionalValue20Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue3
		{
			get
			{
				return this.AdditionalValue3Field;
			}
			set
			{
				this.AdditionalValue3Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue4
		{
			get
			{
				return this.AdditionalValue4Field;
			}
			set
			{
				this.AdditionalValue4Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue5
		{
			get
			{
				return this.AdditionalValue5Field;
			}
			set
			{
				this.AdditionalValue5Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue6
		{
			get
			{
				return this.AdditionalValue6Field;
			}
			set
			{
				this.AdditionalValue6Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue7
		{
			get
			{
				return this.AdditionalValue7Field;
			}
			set
			{
				this.AdditionalValue7Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue8
		{
			get
			{
				return this.AdditionalValue8Field;
			}
			set
			{
				this.AdditionalValue8Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue9
		{
			get
			{
				return this.AdditionalValue9Field;
			}
			set
			{
				this.AdditionalValue9Field = value;
			}
		}
		/// <summary>
		/// The getter hands back the stored CWE reference itself, so changes made through the
		/// returned object show up in this segment without calling the setter.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public CWE MessageQueryName
		{
			get
			{
				return this.MessageQueryNameField;
			}
			set
			{
				this.MessageQueryNameField = value;
			}
		}
		/// <summary>
		/// Ordinally, "QueryTag" sorts after "MessageQueryName" and before
		/// "UserParametersinsuccessivefields", so it is written between them.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string QueryTag
		{
			get
			{
				return this.QueryTagField;
			}
			set
			{
				this.QueryTagField = value;
			}
		}
		/// <summary>
		/// Written last among QPD's own members, because 'U' sorts after 'A', 'M' and 'Q'. This
		/// property is the only one QPD has that QID lacks.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public varies UserParametersinsuccessivefields
		{
			get
			{
				return this.UserParametersinsuccessivefieldsField;
			}
			// Stores the reference passed in; null is accepted. Under the default EmitDefaultValue
			// a null is written as a nil element rather than omitted.
			set
			{
				this.UserParametersinsuccessivefieldsField = value;
			}
		}
	}
}
namespace FenveLix
{
	/// <summary>
	/// RCP shares no members with QPD or QID beyond the AdditionalValue strings. Its own members
	/// control a query: execution time, priority, quantity limit, response modality, segment
	/// inclusion and sorting. The contract name is pinned to "RCP" independently of the class name.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(Name = "RCP", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	public class RCP : global::WelriFen.DataTypes.AbstractSegment
	{
		private string AdditionalValue1Field;
		private string AdditionalValue10Field;
		private string AdditionalValue11Field;
		private string AdditionalValue12Field;
		private string AdditionalValue13Field;
		private string AdditionalValue14Field;
		private string AdditionalValue15Field;
		private string AdditionalValue16Field;
		private string AdditionalValue17Field;
		private string AdditionalValue18Field;
		private string AdditionalValue19Field;
		private string AdditionalValue2Field;
		private string AdditionalValue20Field;
		private string AdditionalValue3Field;
		private string AdditionalValue4Field;
		private string AdditionalValue5Field;
		private string AdditionalValue6Field;
		private string AdditionalValue7Field;
		private string AdditionalValue8Field;
		private string AdditionalValue9Field;
		/// <summary>
		/// The type is fully qualified, so it resolves to the DTM in WelriFen.DataTypes even if
		/// FenveLix declares a type of the same name.
		/// </summary>
		private global::WelriFen.DataTypes.DTM ExecutionandDeliveryTimeField;
		private string ModifyIndicatorField;
		/// <summary>
		/// Like the other reference-typed fields, this starts as null and is written as a nil
		/// element until it is set.
		/// </summary>
		private CQ QuantityLimitedRequestField;
		private string QueryPriorityField;
		private CNE ResponseModalityField;
		/// <summary>
		/// Null and an empty array are distinct states. The serializer writes null as a nil element
		/// and an empty array as an element with no items, and reading each back restores the same
		/// state.
		/// </summary>
		private string[] SegmentgroupinclusionField;
		/// <summary>
		/// This is the backing store of the SortbyField property. The trailing Field is the suffix
		/// every backing field in these classes carries.
		/// </summary>
		private SRT[] SortbyFieldField;
		/// <summary>
		/// As in QPD, the AdditionalValue members are written in ordinal order (1, 10 to 19, 2, 20,
		/// 3 to 9), not numeric order.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue1
		{
			get
			{
				return this.AdditionalValue1Field;
			}
			set
			{
				this.AdditionalValue1Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue10
		{
			get
			{
				return this.AdditionalValue10Field;
			}
			set
			{
				this.AdditionalValue10Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue11
		{
			get
			{
				return this.AdditionalValue11Field;
			}
			set
			{
				this.AdditionalValue11Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue12
		{
			get
			{
				return this.AdditionalValue12Field;
			}
			set
			{
				this.AdditionalValue12Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue13
		{
			get
			{
				return this.AdditionalValue13Field;
			}
			set
			{
				this.AdditionalValue13Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue14
		{
			get
			{
				return this.AdditionalValue14Field;
			}
			set
			{
				this.AdditionalValue14Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue15
		{
			get
			{
				return this.AdditionalValue15Field;
			}
			set
			{
				this.AdditionalValue15Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue16
		{
			get
			{
				return this.AdditionalValue16Field;
			}
			set
			{
				this.AdditionalValue16Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue17
		{
			get
			{
				return this.AdditionalValue17Field;
			}
			set
			{
				this.AdditionalValue17Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue18
		{
			get
			{
				return this.AdditionalValue18Field;
			}
			set
			{
				this.AdditionalValue18Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue19
		{
			get
			{
				return this.AdditionalValue19Field;
			}
			set
			{
				this.AdditionalValue19Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue2
		{
			get
			{
				return this.AdditionalValue2Field;
			}
			set
			{
				this.AdditionalValue2Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue20
		{
			get
			{
				return this.AdditionalValue20Field;
			}
			set
			{
				this.AdditionalValue20Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue3
		{
			get
			{
				return this.AdditionalValue3Field;
			}
			set
			{
				this.AdditionalValue3Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue4
		{
			get
			{
				return this.AdditionalValue4Field;
			}
			set
			{
				this.AdditionalValue4Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue5
		{
			get
			{
				return this.AdditionalValue5Field;
			}
			set
			{
				this.AdditionalValue5Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue6
		{
			get
			{
				return this.AdditionalValue6Field;
			}
			set
			{
				this.AdditionalValue6Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue7
		{
			get
			{
				return this.AdditionalValue7Field;
			}
			set
			{
				this.AdditionalValue7Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue8
		{
			get
			{
				return this.AdditionalValue8Field;
			}
			set
			{
				this.AdditionalValue8Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue9
		{
			get
			{
				return this.AdditionalValue9Field;
			}
			set
			{
				this.AdditionalValue9Field = value;
			}
		}
		/// <summary>
		/// Written right after AdditionalValue9, since 'E' is the next initial in ordinal order
		/// after the AdditionalValue members.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::WelriFen.DataTypes.DTM ExecutionandDeliveryTime
		{
			get
			{
				return this.ExecutionandDeliveryTimeField;
			}
			set
			{
				this.ExecutionandDeliveryTimeField = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ModifyIndicator
		{
			get
			{
				return this.ModifyIndicatorField;
			}
			set
			{
				this.ModifyIndicatorField = value;
			}
		}
		/// <summary>
		/// "QuantityLimitedRequest" precedes "QueryPriority" in output because, after the shared
		/// "Qu", 'a' sorts before 'e'.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public CQ QuantityLimitedRequest
		{
			get
			{
				return this.QuantityLimitedRequestField;
			}
			set
			{
				this.QuantityLimitedRequestField = value;
			}
		}
		/// <summary>
		/// A free string with no restriction on content; interpreting its value is left to the code
		/// that reads it.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string QueryPriority
		{
			get
			{
				return this.QueryPriorityField;
			}
			set
			{
				this.QueryPriorityField = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public CNE ResponseModality
		{
			get
			{
				return this.ResponseModalityField;
			}
			set
			{
				this.ResponseModalityField = value;
			}
		}
		/// <summary>
		/// The getter returns the stored array itself, not a copy, so editing its elements changes
		/// this segment. The setter likewise keeps the caller's array, so later changes the caller
		/// makes to it show up here.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string[] Segmentgroupinclusion
		{
			get
			{
				return this.SegmentgroupinclusionField;
			}
			set
			{
				this.SegmentgroupinclusionField = value;
			}
		}
		/// <summary>
		/// Written after Segmentgroupinclusion because 'e' sorts before 'o'. It shares the
		/// array-reference behaviour described above: element changes through the returned array
		/// alter the segment directly.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public SRT[] SortbyField
		{
			get
			{
				return this.SortbyFieldField;
			}
			set
			{
				this.SortbyFieldField = value;
			}
		}
	}
}
namespace FenveLix
{
	/// <summary>
	/// QID has exactly QPD's members minus UserParametersinsuccessivefields. The two classes are
	/// unrelated apart from AbstractSegment, so converting one to the other means copying the
	/// shared properties one by one. Serialized data is not interchangeable, because the root names
	/// "QID" and "QPD" differ.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.Runtime.Serialization.DataContractAttribute(Name = "QID", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class QID : global::WelriFen.DataTypes.AbstractSegment
	{
		/// <summary>
		/// Same ordinal field layout as in QPD, so AdditionalValue10 sits before AdditionalValue2
		/// here as well.
		/// </summary>
		private string AdditionalValue1Field;
		private string AdditionalValue10Field;
		private string AdditionalValue11Field;
		private string AdditionalValue12Field;
		private string AdditionalValue13Field;
		private string AdditionalValue14Field;
		private string AdditionalValue15Field;
		private string AdditionalValue16Field;
		private string AdditionalValue17Field;
		private string AdditionalValue18Field;
		private string AdditionalValue19Field;
		private string AdditionalValue2Field;
		private string AdditionalValue20Field;
		private string AdditionalValue3Field;
		private string AdditionalValue4Field;
		private string AdditionalValue5Field;
		private string AdditionalValue6Field;
		private string AdditionalValue7Field;
		private string AdditionalValue8Field;
		private string AdditionalValue9Field;
		/// <summary>
		/// Null until set; there is no constructor here that fills it.
		/// </summary>
		private CWE MessageQueryNameField;
		private string QueryTagField;
		/// <summary>
		/// The same default DataMember settings apply: an absent element leaves the property null,
		/// and a null value is written out as nil.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue1
		{
			get
			{
				return this.AdditionalValue1Field;
			}
			set
			{
				this.AdditionalValue1Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue10
		{
			get
			{
				return this.AdditionalValue10Field;
			}
			set
			{
				this.AdditionalValue10Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue11
		{
			get
			{
				return this.AdditionalValue11Field;
			}
			set
			{
				this.AdditionalValue11Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue12
		{
			get
			{
				return this.AdditionalValue12Field;
			}
			set
			{
				this.AdditionalValue12Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue13
		{
			get
			{
				return this.AdditionalValue13Field;
			}
			set
			{
				this.AdditionalValue13Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue14
		{
			get
			{
				return this.AdditionalValue14Field;
			}
			set
			{
				this.AdditionalValue14Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue15
		{
			get
			{
				return this.AdditionalValue15Field;
			}
			set
			{
				this.AdditionalValue15Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue16
		{
			get
			{
				return this.AdditionalValue16Field;
			}
			set
			{
				this.AdditionalValue16Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue17
		{
			get
			{
				return this.AdditionalValue17Field;
			}
			set
			{
				this.AdditionalValue17Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue18
		{
			get
			{
				return this.AdditionalValue18Field;
			}
			set
			{
				this.AdditionalValue18Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue19
		{
			get
			{
				return this.AdditionalValue19Field;
			}
			set
			{
				this.AdditionalValue19Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue2
		{
			get
			{
				return this.AdditionalValue2Field;
			}
			set
			{
				this.AdditionalValue2Field = value;
			}
		}
		/// <summary>
		/// Serialized between AdditionalValue2 and AdditionalValue3, for the same
		/// prefix-then-character ordering traced in QPD.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue20
		{
			get
			{
				return this.AdditionalValue20Field;
			}
			set
			{
				this.AdditionalValue20Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue3
		{
			get
			{
				return this.AdditionalValue3Field;
			}
			set
			{
				this.AdditionalValue3Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue4
		{
			get
			{
				return this.AdditionalValue4Field;
			}
			set
			{
				this.AdditionalValue4Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue5
		{
			get
			{
				return this.AdditionalValue5Field;
			}
			set
			{
				this.AdditionalValue5Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue6
		{
			get
			{
				return this.AdditionalValue6Field;
			}
			set
			{
				this.AdditionalValue6Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue7
		{
			get
			{
				return this.AdditionalValue7Field;
			}
			set
			{
				this.AdditionalValue7Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue8
		{
			get
			{
				return this.AdditionalValue8Field;
			}
			set
			{
				this.AdditionalValue8Field = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalValue9
		{
			get
			{
				return this.AdditionalValue9Field;
			}
			set
			{
				this.AdditionalValue9Field = value;
			}
		}
		/// <summary>
		/// The getter returns the shared CWE instance, so a caller that mutates it alters this
		/// segment too.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public CWE MessageQueryName
		{
			get
			{
				return this.MessageQueryNameField;
			}
			set
			{
				this.MessageQueryNameField = value;
			}
		}
		/// <summary>
		/// The last member QID writes, since nothing in this class sorts after "QueryTag".
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string QueryTag
		{
			get
			{
				return this.QueryTagField;
			}
			// Stores the given string unchanged; null and empty are both kept as they are.
			set
			{
				this.QueryTagField = value;
			}
		}
	}
}
