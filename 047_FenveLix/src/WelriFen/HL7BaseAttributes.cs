using System;

// ReSharper disable InconsistentNaming

namespace WelriFen
{
	/// <summary>
	/// This attribute defines information about a field or HL7 segment group lookup
	/// that is stored in the model for an HL7 message or an HL7 message segment. This
	/// attribute may contain which version an HL7 field corresponds to, the numeric
	/// position within the particular HL7 message, whether the filed repeats, and whether
	/// or not the field is required.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
	public class HL7FieldAttribute : Attribute
	{
		/// <summary>
		/// The v23 initializer is always overwritten because the only constructors assign version.
		/// </summary>
		private readonly FenveLix.HL7Version version = FenveLix.HL7Version.v23;
		private readonly int position;
		private readonly HL7Repeat repeat;
		private readonly HL7Required required;
		/// <summary>
		/// Null when the four-argument constructor is used.
		/// </summary>
		private readonly string dataTypeCode;

		/// <summary>
		/// Constructs a new HL7FieldAttribute instance
		/// </summary>
		/// <param name="version">the HL7 Version that this field represents</param>
		/// <param name="position">numeric position within the message for this field or segment group</param>
		/// <param name="repeat">whether the field repeats or not</param>
		/// <param name="required">whether the field is required or not</param>
        public HL7FieldAttribute(FenveLix.HL7Version version, int position, HL7Repeat repeat, HL7Required required)
            : this(version, position, repeat, required, null)
        {
        }
        
		/// <summary>
		/// Constructs a new HL7FieldAttribute instance
		/// </summary>
		/// <param name="version">the HL7 Version that this field represents</param>
		/// <param name="position">numeric position within the message for this field or segment group</param>
		/// <param name="repeat">whether the field repeats or not</param>
		/// <param name="required">whether the field is required or not</param>
		/// <param name="dataTypeCode">the data type code that exists on the field definition itself</param>
		public HL7FieldAttribute(FenveLix.HL7Version version, int position, HL7Repeat repeat, HL7Required required, string dataTypeCode)
		{
			this.version = version;
			this.position = position;
			this.repeat = repeat;
			this.required = required;
			this.dataTypeCode = dataTypeCode;
		}

		/// <summary>
		/// Gets the position of the field within the message that it is within
		/// <value>Integer</value>
		/// </summary>
		public int Position
		{
			get { return this.position; }
		}

		/// <summary>
		/// Gets the version this HL7 field or group belongs to
		/// <value><seealso cref="FenveLix.HL7Version"/></value>
		/// </summary>
		public FenveLix.HL7Version Version
		{
			get { return this.version; }
		}

		/// <summary>
		/// Gets whether the field repeats, if at all
		/// <value><seealso cref="HL7Repeat"/></value>
		/// </summary>
		public HL7Repeat Repeat
		{
			get { return this.repeat; }
		}

		/// <summary>
		/// Gets whether the field is required
		/// <value><seealso cref="HL7Required"/></value>
		/// </summary>
		public HL7Required Required
		{
			get { return this.required; }
		}

		/// <summary>
		/// Gets the data type code from the HL7 Attribute
		/// </summary>
		public string DataTypeCode
		{
			get { return this.dataTypeCode; }
		}
	}

	/// <summary>
	/// This class defines a field return - that is a at the field level, it returns a string
	/// name of the field (the name of the string that defines it in the model) plus the
	/// attribute that defines that field for a particular Message model
	/// </summary>
	public class HL7FieldReturn
	{
		private readonly string fieldName;
		private readonly HL7FieldAttribute _fieldAttribute;

		/// <summary>
		/// Instantiates a new HL7FieldReturn object which stores the name of the field as well
		/// as the HL7FieldAttribute for that field
		/// </summary>
		/// <param name="fieldName">The name of the field in the model</param>
		/// <param name="_fieldAttribute">the HL7FieldAttribute that defines this field for the Message model</param>
		public HL7FieldReturn(string fieldName, HL7FieldAttribute _fieldAttribute)
		{
			this.fieldName = fieldName;
			this._fieldAttribute = _fieldAttribute;
		}

		/// <summary>
		/// Gets the name of the field in the model for the HL7 message
		/// <value>String</value>
		/// </summary>
		public string FieldName
		{
			get { return this.fieldName; }
		}

		/// <summary>
		/// Gets the HL7 Field Attribute specified.
		/// <value><see cref="HL7FieldAttribute"/></value>
		/// </summary>
		public HL7FieldAttribute FieldAttribute
		{
			get { return this._fieldAttribute; }
		}

		/// <summary>
		/// Gets the version that the field or field group is a member of. 
		/// <value><see cref="FenveLix.HL7Version"/></value>
		/// </summary>
		public FenveLix.HL7Version Version
		{
			get { return this.FieldAttribute.Version; }
		}

		/// <summary>
		/// Gets the position of the field in the message
		/// <value>Integer</value>
		/// </summary>
		public int Position
		{
			get { return this.FieldAttribute.Position; }
		}

		/// <summary>
		/// Gets whether the field repeats, if at all
		/// <value><see cref="HL7Repeat"/></value>
		/// </summary>
		public HL7Repeat Repeat
		{
			get { return this.FieldAttribute.Repeat; }
		}

		/// <summary>
		/// Gets whether the field is required
		/// <value>Boolean</value>
		/// </summary>
		public bool Required
		{
			// Collapses HL7Required to a bool: only HL7Required.True counts as required.
			get { return this.FieldAttribute.Required == HL7Required.True; }
		}

		/// <summary>
		/// No longer used; always returns null.
		/// </summary>
		/// <param name="t">The type to pull the HL7FieldAttributes from</param>
		/// <returns>null</returns>
		public static HL7FieldReturn[] GetFieldsForType(Type t)
		{
			// Always returns null, so callers must handle a null array.
			return null;
		}
	}

	/// <summary>
	/// This attribute defines information about an HL7 segment group lookup
	/// that is stored in the model for a particular segment or field group that
	/// may contain which version the group corresponds to, the numeric
	/// position within the particular HL7 message, whether the group repeats, and
	/// whether or not the field is required.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
	public class HL7SegmentGroupAttribute : Attribute
	{
		/// <summary>
		/// Repeat and required are not readonly, unlike the field attribute, but only the
		/// constructor assigns them here.
		/// </summary>
		private readonly FenveLix.HL7Version version = FenveLix.HL7Version.v23;
		private readonly int position;
		private HL7Repeat repeat = HL7Repeat.False;
		private HL7Required required = HL7Required.False;
		/// <summary>
		/// The name constructor argument is not stored; only the parent group name is kept.
		/// </summary>
		private readonly string parentName;

		/// <summary>
		/// Constructs a new HL7FieldAttribute instance
		/// </summary>
		/// <param name="name">??The actual underlying name of the segment</param>
		/// <param name="version">the HL7 Version that this field represents</param>
		/// <param name="position">numeric position within the message for this field or segment group</param>
		/// <param name="repeat">whether the field repeats or not</param>
		/// <param name="required">whether the field is required or not</param>
		public HL7SegmentGroupAttribute(string name, FenveLix.HL7Version version, int position, HL7Repeat repeat, HL7Required required)
			: this(name, version, position, repeat, required, null)
		{
		}

		/// <summary>
		/// Constructs a new HL7FieldAttribute instance
		/// </summary>
		/// <param name="name">??The actual underlying name of the segment</param>
		/// <param name="version">the HL7 Version that this field represents</param>
		/// <param name="position">numeric position within the message for this field or segment group</param>
		/// <param name="repeat">whether the field repeats or not</param>
		/// <param name="required">whether the field is required or not</param>
		/// <param name="parentGroup">Name of a hosting segment group, if relevant</param>
		public HL7SegmentGroupAttribute(string name, FenveLix.HL7Version version, int position, HL7Repeat repeat, HL7Required required, string parentGroup)
		{
			this.version = version;
			this.position = position;
			this.repeat = repeat;
			this.required = required;
			this.parentName = parentGroup;
		}

		/// <summary>
		/// Gets the position of the field within the message that it is within
		/// <value>Integer</value>
		/// </summary>
		public int Position
		{
			get { return position; }
		}

		/// <summary>
		/// Gets the version this HL7 field or group belongs to
		/// <value><seealso cref="FenveLix.HL7Version"/></value>
		/// </summary>
		public FenveLix.HL7Version Version
		{
			get { return version; }
		}

		/// <summary>
		/// Gets whether the field repeats, if at all
		/// <value><seealso cref="HL7Repeat"/></value>
		/// </summary>
		public HL7Repeat Repeat
		{
			get { return repeat; }
		}

		/// <summary>
		/// Gets whether the field is required
		/// <value><seealso cref="HL7Required"/></value>
		/// </summary>
		public HL7Required Required
		{
			get { return required; }
		}

		/// <summary>
		/// Name of hosting segment group as appropriate.
		/// </summary>
		public string ParentName
		{
			get { return parentName; }
		}
	}
}
