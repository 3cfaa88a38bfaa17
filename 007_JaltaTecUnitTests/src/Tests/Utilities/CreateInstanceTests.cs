/*
 * Checks the default values DataUtilities.CreateInstance produces: first for native types wrapped
 * in DecisionsNativeType, then for their nullable forms, then for defined types registered from
 * DataDescription arrays, and finally with the array flag set. Each test builds its input, calls
 * CreateInstance and compares the result, or each field's OutputValue, with an expected default.
 * Defined-type results are read back as DynamicObject, while TestClass and TestStruct serve as
 * fixtures.
 */
using System;
using JaltaTec.UnitTests;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Utilities
{
	/// <summary>
	/// Each public method is a separate case, and no state is shared between them.
	/// </summary>
	public class CreateInstanceTests : IUnitTest
	{
		/// <summary>
		/// A native type is expected to give its usual zero value. String is the exception: it
		/// comes back as an empty string, not null. For the struct and the class only the runtime
		/// type is checked, so their property values are not verified here.
		/// </summary>
		public void CreateInstance()
		{
			object intVar = DataUtilities.CreateInstance(new DecisionsNativeType(typeof(int)));
			FrameworkUnitTestAssertion.AssertEqual(intVar, 0);
			
			object doubleVar = DataUtilities.CreateInstance(new DecisionsNativeType(typeof(double)));
			FrameworkUnitTestAssertion.AssertEqual(doubleVar, 0.0);
			
			object stringVar = DataUtilities.CreateInstance(new DecisionsNativeType(typeof(string)));
			FrameworkUnitTestAssertion.AssertEqual(stringVar, String.Empty);
			
			object boolVar = DataUtilities.CreateInstance(new DecisionsNativeType(typeof(bool)));
			FrameworkUnitTestAssertion.AssertEqual(boolVar, false);
			
			object dateVar = DataUtilities.CreateInstance(new DecisionsNativeType(typeof(DateTime)));
			// The expected DateTime has zero ticks and Utc kind.
			FrameworkUnitTestAssertion.AssertEqual(dateVar, new DateTime(0L, DateTimeKind.Utc));
			
			object enumVar = DataUtilities.CreateInstance(new DecisionsNativeType(typeof(TestEnum)));
			FrameworkUnitTestAssertion.AssertEqual(enumVar, TestEnum.First);

			object structVar = DataUtilities.CreateInstance(new DecisionsNativeType(typeof(TestStruct)));
			FrameworkUnitTestAssertion.AssertEqual(structVar.GetType(), typeof(TestStruct));
			
			object classVar = DataUtilities.CreateInstance(new DecisionsNativeType(typeof(TestClass)));
			FrameworkUnitTestAssertion.AssertEqual(classVar.GetType(), typeof(TestClass));
		}

		/// <summary>
		/// Wrapping a Nullable&lt;T&gt; must give null rather than the zero of the underlying type,
		/// so int? behaves differently from int above.
		/// </summary>
		public void CreateInstance_NullableTypes()
		{
			object intVar = DataUtilities.CreateInstance(new DecisionsNativeType(typeof(int?)));
			FrameworkUnitTestAssertion.AssertEqual(intVar, null);
			
			object doubleVar = DataUtilities.CreateInstance(new DecisionsNativeType(typeof(double?)));
			FrameworkUnitTestAssertion.AssertEqual(doubleVar, null);
			
			object boolVar = DataUtilities.CreateInstance(new DecisionsNativeType(typeof(bool?)));
			FrameworkUnitTestAssertion.AssertEqual(boolVar, null);
			
			object dateVar = DataUtilities.CreateInstance(new DecisionsNativeType(typeof(DateTime?)));
			FrameworkUnitTestAssertion.AssertEqual(dateVar, null);
			
			object enumVar = DataUtilities.CreateInstance(new DecisionsNativeType(typeof(TestEnum?)));
			FrameworkUnitTestAssertion.AssertEqual(enumVar, null);
		}

		public void CreateInstance_DecisionsDefinedType()
		{
			// Order matters, because the assertions below read Data by index: entry i of this
			// array is checked against data[i].
			DataDescription[] dataDescriptions =
			[
				new DataDescription(new DecisionsNativeType(typeof(int)), "intField"), 
				new DataDescription(new DecisionsNativeType(typeof(double)), "doubleField"), 
				new DataDescription(new DecisionsNativeType(typeof(string)), "stringField"), 
				new DataDescription(new DecisionsNativeType(typeof(bool)), "boolField"), 
				new DataDescription(new DecisionsNativeType(typeof(DateTime)), "dateTimeField"), 
				new DataDescription(new DecisionsNativeType(typeof(TestEnum)), "enumField"), 
				new DataDescription(new DecisionsNativeType(typeof(TestStruct)), "structField"), 
				new DataDescription(new DecisionsNativeType(typeof(TestClass)), "classField"),
				new DataDescription(new DecisionsNativeType(typeof(int[])), "arrayField"),
				new DataDescription(typeof(int)!, "arrayField2", true)
			];

			// The registered descriptions form a defined type, and building it is expected to give
			// a DynamicObject, not an instance of a CLR class.
			DecisionsDefinedType decType = DecisionsTypeHelper.RegisterTempType(dataDescriptions);
			object instance = DataUtilities.CreateInstance(decType);
			FrameworkUnitTestAssertion.AssertEqual(instance.GetType(), typeof(DynamicObject));
			var data = (instance as DynamicObject).Data;
			FrameworkUnitTestAssertion.AssertEqual(data[0].OutputValue, 0);
			FrameworkUnitTestAssertion.AssertEqual(data[1].OutputValue, 0.0);
			// A string field defaults to null, unlike the top-level string case, which gives an
			// empty string.
			FrameworkUnitTestAssertion.AssertEqual(data[2].OutputValue, null);
			FrameworkUnitTestAssertion.AssertEqual(data[3].OutputValue, false);
			FrameworkUnitTestAssertion.AssertEqual(data[4].OutputValue, new DateTime(0L, DateTimeKind.Utc));
			FrameworkUnitTestAssertion.AssertEqual(data[5].OutputValue, TestEnum.First);
			// A whole default TestStruct is expected. Equality on boxed structs compares every
			// field, so the zero int, null string and default DateTime are all checked.
			FrameworkUnitTestAssertion.AssertEqual(data[6].OutputValue, Activator.CreateInstance<TestStruct>());
			// The class field stays null, although at top level a TestClass is built. Both
			// array-related fields, the int[] one and the int description with the third argument
			// true, are also expected to be null, not empty.
			FrameworkUnitTestAssertion.AssertEqual(data[7].OutputValue, null);
			FrameworkUnitTestAssertion.AssertEqual(data[8].OutputValue, null);
			FrameworkUnitTestAssertion.AssertEqual(data[9].OutputValue, null);
		}

		/// <summary>
		/// Every nullable field, the nullable struct included, is expected to start as null.
		/// </summary>
		public void CreateInstance_DecisionsDefinedTypeWithNullableFields()
		{
			DataDescription[] dataDescriptions =
			[
				new DataDescription(new DecisionsNativeType(typeof(int?)), "intField"), 
				new DataDescription(new DecisionsNativeType(typeof(double?)), "doubleField"), 
				new DataDescription(new DecisionsNativeType(typeof(bool?)), "boolField"), 
				new DataDescription(new DecisionsNativeType(typeof(DateTime?)), "dateTimeField"), 
				new DataDescription(new DecisionsNativeType(typeof(TestEnum?)), "enumField"), 
				new DataDescription(new DecisionsNativeType(typeof(TestStruct?)), "testStruct")
			];
			
			DecisionsDefinedType decType = DecisionsTypeHelper.RegisterTempType(dataDescriptions);
			object instance = DataUtilities.CreateInstance(decType);
			FrameworkUnitTestAssertion.AssertEqual(instance.GetType(), typeof(DynamicObject));
			var data = (instance as DynamicObject).Data;
			FrameworkUnitTestAssertion.AssertEqual(data[0].OutputValue, null);
			FrameworkUnitTestAssertion.AssertEqual(data[1].OutputValue, null);
			FrameworkUnitTestAssertion.AssertEqual(data[2].OutputValue, null);
			FrameworkUnitTestAssertion.AssertEqual(data[3].OutputValue, null);
			FrameworkUnitTestAssertion.AssertEqual(data[4].OutputValue, null);
			FrameworkUnitTestAssertion.AssertEqual(data[5].OutputValue, null);
		}

		public void CreateInstance_Array()
		{
			// With the second argument true the call returns an array of the given type instead of
			// one value. Only the array type is checked, not its length or contents.
			object arrayVal = DataUtilities.CreateInstance(new DecisionsNativeType(typeof(TestClass)), true);
			FrameworkUnitTestAssertion.AssertEqual(arrayVal.GetType(), typeof(TestClass).MakeArrayType());

			DataDescription[] dataDescriptions =
			[
				new DataDescription(new DecisionsNativeType(typeof(int)), "intField"), 
			];

			DecisionsDefinedType decType = DecisionsTypeHelper.RegisterTempType(dataDescriptions);
			object instance = DataUtilities.CreateInstance(decType, true);
			// For a defined type the element type of the array is DynamicObject, as in the
			// single-instance case.
			FrameworkUnitTestAssertion.AssertEqual(instance.GetType(), typeof(DynamicObject).MakeArrayType());
		}
	}

	/// <summary>
	/// Its only constructor takes an int, so it cannot be built without an argument.
	/// </summary>
	public class NoParameterlessConstructorClass
	{
		public NoParameterlessConstructorClass(int intField)
		{
		}
		
		public int IntField { get; set; }
		public string StringField { get; set; }
		public DateTime DateTimeField { get; set; }
	}

	/// <summary>
	/// A fixture with a value-type property, a reference-type property and a DateTime property.
	/// </summary>
	public class TestClass
	{
		public int IntField { get; set; }
		public string StringField { get; set; }
		public DateTime DateTimeField { get; set; }
	}

	/// <summary>
	/// Has the same shape as TestClass, so tests can compare a struct default by value.
	/// </summary>
	public struct TestStruct
	{
		public int IntField { get; set; }
		public string StringField { get; set; }
		public DateTime DateTimeField { get; set; }
	}
}
