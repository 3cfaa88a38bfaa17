/*
 * Round-trips values and object graphs through ObjectGraphSerializer and asserts that the
 * deserialized copy matches the source. Each public test builds a value, serializes it to bytes,
 * checks the bytes are non-null, deserializes back to the same type and compares the two.
 * Primitives and DateTime are compared directly with Equals. Objects go to one of two private
 * reflection helpers, which both walk public properties and fields and recurse into nested objects
 * and array elements. Both helpers share a visited list through their recursion so that cyclic
 * graphs stop.
 */
using System;
using TorveNor;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Properties;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Design.ConfigurationStorage.Attributes;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using TorveNor.Data.DataTypes;

namespace JaltaTec.UnitTests.Tests.Utilities
{
	/// <summary>
	/// Groups the serializer tests as an IUnitTest. The public parameterless methods are the test
	/// cases, and the two private generic-free and generic helpers do the member-by-member
	/// comparison.
	/// </summary>
	public class WritableTests : IUnitTest
	{
		#region Methods

		/// <summary>
		/// Compares every public property and public instance field that the deserialized object
		/// exposes against the member of the same name on the source object. Members with no
		/// same-named counterpart on the source are ignored, so the comparison is driven by the
		/// deserialized type's shape. isAssert carries the objects already visited across the whole
		/// recursive walk.
		/// </summary>
		private void AssertSerializeAndDeserializeObject(object parentObject, object deserializedObject, List<object> isAssert = null)
		{
			// Only the outermost call passes null. Recursive calls hand the same list down so that
			// every level shares one visited set.
			if(isAssert == null)
			{
				isAssert = new List<object>();
			}
			// The lambda compares two object-typed values with ==, which is reference identity. An
			// object reached a second time is not compared again. For example, if A.Child is B and
			// B.Parent is A, then the walk A, B, A stops at the second A.
			if (isAssert.Any(s=>s == deserializedObject))
			{
				return;
			}
			// The object is recorded before its members are walked, so a cycle back to it returns
			// at the guard above instead of recursing without end.
			isAssert.Add(deserializedObject);
			// If either side is null, nothing is compared and the call returns quietly.
			if (parentObject != null && deserializedObject != null)
			{
				FrameworkUnitTestAssertion.Assert(deserializedObject != null, "Fail: Expected new obj to be NOT  null.");
				Type parentObjType = parentObject.GetType();
				Type deserializedObjType = deserializedObject.GetType();
				// GetProperties with no flags returns public instance and static properties of the
				// runtime type, including inherited ones.
				PropertyInfo[] deserializedObjPropertyInfo = deserializedObjType.GetProperties();


				for (int index = 0; index < deserializedObjPropertyInfo.Length; index++)
				{
					PropertyInfo deserializedProperty = deserializedObjPropertyInfo[index];

					// The source type's properties are fetched again on each iteration and matched
					// by exact, case-sensitive name. If the same name appears more than once, the
					// first match wins.
					PropertyInfo parentObjectProperty = parentObjType.GetProperties().FirstOrDefault(p => deserializedProperty.Name.Equals(p.Name));

					if (parentObjectProperty != null && deserializedProperty.Name.Equals(parentObjectProperty.Name))
					{
						// Arrays must match in length, then each element pair is compared, value
						// types with Equals and others recursively. A pair where either element is
						// null is skipped.
						if (parentObjectProperty.PropertyType.IsArray)
						{
							Array parentObjArray = (Array)parentObjectProperty.GetValue(parentObject);
							Array deserializedArray = (Array)deserializedProperty.GetValue(deserializedObject);
							if (parentObjArray != null && deserializedArray != null)
							{
								FrameworkUnitTestAssertion.Assert(parentObjArray.Length.Equals(deserializedArray.Length), "Fail : Not properly serialized.");
								for (int arrayIndex = 0; arrayIndex < parentObjArray.Length; arrayIndex++)
								{
									if (parentObjArray.GetValue(arrayIndex) != null && deserializedArray.GetValue(arrayIndex) != null)
									{
										// The value-type test looks at the runtime type of the
										// source element. Boxed structs and primitives go to
										// Equals, while class instances recurse into this method
										// with the shared visited list.
										if (parentObjArray.GetValue(arrayIndex).GetType().IsValueType)
											FrameworkUnitTestAssertion.Assert(deserializedArray.GetValue(arrayIndex).Equals(parentObjArray.GetValue(arrayIndex)), "Fail : Members are not get serialized.");
										else
											AssertSerializeAndDeserializeObject(parentObjArray.GetValue(arrayIndex), deserializedArray.GetValue(arrayIndex), isAssert);
									}
								}
							}
						}
						else if (parentObjectProperty.PropertyType.IsClass && deserializedProperty.PropertyType.Name != "String")
						{
							// The nested-object branch recurses only when both the source and
							// deserialized values are non-null. If either side is null, the
							// property is skipped rather than failed.
							if (parentObjectProperty.GetValue(parentObject) != null)
							{
								if (parentObjectProperty.GetValue(parentObject) != null && deserializedProperty.GetValue(deserializedObject) != null)
									AssertSerializeAndDeserializeObject(parentObjectProperty.GetValue(parentObject), deserializedProperty.GetValue(deserializedObject), isAssert);
							}
						}
						else
						{
							// This branch covers value types and strings, since strings are kept
							// out of the class branch by the type-name check. Both values are
							// boxed and compared with Equals on the deserialized value.
							var parentValue = parentObjectProperty.GetValue(parentObject);
							var deserializeValue = deserializedProperty.GetValue(deserializedObject);
							// A null deserialized value takes the second branch, which passes true
							// to the assertion.
							if (deserializeValue != null)
								FrameworkUnitTestAssertion.Assert(deserializeValue.Equals(parentValue), "Fail : Members are not get serialized.");
							else
								FrameworkUnitTestAssertion.Assert(true, "Fail : '{0}' Property without WritableValue,DataContract attribute get serialized ", deserializedProperty.ToString());
						}
					}
				}

				// The deserialized side lists public instance fields only. The source lookup below
				// uses GetFields() with default flags, which returns public instance and static
				// fields, so a public static field on the source can also be matched by name.
				BindingFlags publicfield = BindingFlags.Instance | BindingFlags.Public;
				FieldInfo[] deserializedObjectFields = deserializedObjType.GetFields(publicfield);
				for (int index = 0; index < deserializedObjectFields.Length; index++)
				{
					FieldInfo deserializedfield = deserializedObjectFields[index];
					FieldInfo parentObjectfield = parentObjType.GetFields().FirstOrDefault(f => deserializedfield.Name.Equals(f.Name));


					if (parentObjectfield != null && deserializedfield.Name.Equals(parentObjectfield.Name))
					{
						// The field walk repeats the property walk: arrays are compared by length
						// and then element by element, class-typed fields recurse, and other
						// fields are compared with Equals.
						if (parentObjectfield.FieldType.IsArray)
						{
							Array parentObjArray = (Array)parentObjectfield.GetValue(parentObject);
							Array deserializedArray = (Array)deserializedfield.GetValue(deserializedObject);
							if (parentObjArray != null && deserializedArray != null)
							{
								FrameworkUnitTestAssertion.Assert(parentObjArray.Length.Equals(deserializedArray.Length), "Fail : Not properly serialized.");
								for (int arrayIndex = 0; arrayIndex < parentObjArray.Length; arrayIndex++)
								{
									if (parentObjArray.GetValue(arrayIndex) != null && deserializedArray.GetValue(arrayIndex) != null)
									{
										// Elements whose runtime type is a value type are compared
										// directly. For example, a boxed int 5 against a boxed int
										// 5 is equal even though the two boxes are different
										// objects.
										if (parentObjArray.GetValue(arrayIndex).GetType().IsValueType)
											FrameworkUnitTestAssertion.Assert(deserializedArray.GetValue(arrayIndex).Equals(parentObjArray.GetValue(arrayIndex)), "Fail : Members are not get serialized.");
										else
											AssertSerializeAndDeserializeObject(parentObjArray.GetValue(arrayIndex), deserializedArray.GetValue(arrayIndex), isAssert);
									}
								}
							}
						}
						else if (parentObjectfield.FieldType.IsClass && parentObjectfield.FieldType.Name != "String")
						{
							// In this branch the exclusion of strings checks the source field's
							// type name, while the property branch checks the deserialized
							// property's type name.
							if (parentObjectfield.GetValue(parentObject) != null)
							{
								if (parentObjectfield.GetValue(parentObject) != null && deserializedfield.GetValue(deserializedObject) != null)
									AssertSerializeAndDeserializeObject(parentObjectfield.GetValue(parentObject), deserializedfield.GetValue(deserializedObject), isAssert);
							}
						}
						else
						{
							// Both values are read through FieldInfo.GetValue, which boxes
							// value-type fields before Equals compares them.
							var parentValue = parentObjectfield.GetValue(parentObject);
							var deserializeValue = deserializedfield.GetValue(deserializedObject);

							if (deserializeValue != null)
								FrameworkUnitTestAssertion.Assert(deserializeValue.Equals(parentValue), "Fail : Members are not get serialized.");
							else
								FrameworkUnitTestAssertion.Assert(true, "Fail : '{0}' Field without WritableValue,DataContract attribute get serialized ", deserializedfield.ToString());
						}
					}
				}
			}
		}

		/// <summary>
		/// Compares only the members of the source object that carry attribute T, found with
		/// inherit set to true. For each one it looks up the same-named member on the deserialized
		/// object. Unlike the helper above, this walk is driven by the source type and filtered by
		/// attribute, so unmarked members are never compared. T also flows into every recursive
		/// call, so nested objects are filtered by the same attribute.
		/// </summary>
		private void AssertWritableAndDataContractObjects<T>(object parentObject, object deserializedObject, List<object> isAssert = null)
		{
			if(isAssert == null)
			{
				isAssert = new List<object>();
			}
			// This is the same reference-identity cycle guard as in the other helper. The list is
			// separate from that helper's list, because the two helpers never call each other.
			if (isAssert.Any(s=>s == deserializedObject))
			{
				return;
			}
			isAssert.Add(deserializedObject);
			// There is no null check before GetType here. Callers pass a source and a result that
			// are both non-null, and the recursive calls below only pass values that were checked
			// to be non-null first.
			Type parentObjType = parentObject.GetType();
			Type deserializedObjType = deserializedObject.GetType();
			
			// Properties come from the source type, and only those carrying T take part in the
			// comparison.
			PropertyInfo[] propertyInfo = parentObjType.GetProperties();
			for (int index = 0; index < propertyInfo.Length; index++)
			{
				PropertyInfo parentProperty = propertyInfo[index];
				// GetCustomAttributes with inherit true also finds T when it was declared on an
				// overridden base property.
				if (parentProperty.GetCustomAttributes(typeof(T), true).Length > 0)
				{

					// The deserialized type is searched by exact name. A marked source property
					// that has no counterpart on the deserialized type is skipped without an
					// assertion.
					PropertyInfo deserializedProperty = deserializedObjType.GetProperties().FirstOrDefault(d => parentProperty.Name.Equals(d.Name));
					if (deserializedProperty != null && parentProperty != null && deserializedProperty.Name.Equals(parentProperty.Name))
					{
						if (parentProperty.PropertyType.IsArray)
						{
							Array parentObjArray = (Array)parentProperty.GetValue(parentObject);
							Array deserializedArray = (Array)deserializedProperty.GetValue(deserializedObject);
							if (parentObjArray != null && deserializedArray != null)
							{
								FrameworkUnitTestAssertion.Assert(parentObjArray.Length.Equals(deserializedArray.Length), "Fail : Not properly serialized.");
								for (int arrayIndex = 0; arrayIndex < parentObjArray.Length; arrayIndex++)
								{
									if (parentObjArray.GetValue(arrayIndex) != null && deserializedArray.GetValue(arrayIndex) != null)
									{
										// Unlike the other helper, only primitives and strings are
										// compared with Equals here. Other element types,
										// including enums and structs such as DateTime, recurse,
										// where only their members marked with T are compared.
										if (parentObjArray.GetValue(arrayIndex).GetType().IsPrimitive || parentObjArray.GetValue(arrayIndex) is string)
											FrameworkUnitTestAssertion.Assert(deserializedArray.GetValue(arrayIndex).Equals(parentObjArray.GetValue(arrayIndex)), "Fail : Members are not get serialized.");
										else
											AssertWritableAndDataContractObjects<T>(parentObjArray.GetValue(arrayIndex), deserializedArray.GetValue(arrayIndex), isAssert);
									}
								}
							}
						}
						else if (parentProperty.PropertyType.IsClass && deserializedProperty.PropertyType.Name != "String")
						{
							// Nested objects recurse only when both sides are non-null, so a null
							// on either side passes silently.
							if (parentProperty.GetValue(parentObject) != null)
							{
								if (parentProperty.GetValue(parentObject) != null && deserializedProperty.GetValue(deserializedObject) != null)
								{
									AssertWritableAndDataContractObjects<T>(parentProperty.GetValue(parentObject), deserializedProperty.GetValue(deserializedObject), isAssert);
								}
							}
						}
						else
						{
							// Equals is called on the deserialized value directly. The source and
							// result must therefore be non-null here for the comparison to run.
							var parentValue = parentProperty.GetValue(parentObject);
							var deserializeValue = deserializedProperty.GetValue(deserializedObject);
							FrameworkUnitTestAssertion.Assert(deserializeValue.Equals(parentValue), "Fail : Members are not get serialized.");
						}
					}
				}
			}

			// Attribute-marked public instance fields of the source are checked in the same way as
			// the properties above.
			BindingFlags publicfield = BindingFlags.Instance | BindingFlags.Public;
			FieldInfo[] fieldInfo = parentObjType.GetFields(publicfield);
			for (int index = 0; index < fieldInfo.Length; index++)
			{
				FieldInfo parentField = fieldInfo[index];
				// Fields use the same attribute filter as properties, so both kinds of member are
				// compared only when marked with T.
				if (parentField.GetCustomAttributes(typeof(T), true).Length > 0)
				{
					// GetFields() without flags searches public instance and static fields on the
					// deserialized type.
					FieldInfo deserializedObjectfield = deserializedObjType.GetFields().FirstOrDefault(d => parentField.Name.Equals(d.Name));
					if (deserializedObjectfield != null && deserializedObjectfield.Name.Equals(parentField.Name))
					{
						if (parentField.FieldType.IsArray)
						{
							Array parentObjArray = (Array)parentField.GetValue(parentObject);
							Array deserializedArray = (Array)deserializedObjectfield.GetValue(deserializedObject);
							if (parentObjArray != null && deserializedArray != null)
							{
								FrameworkUnitTestAssertion.Assert(parentObjArray.Length.Equals(deserializedArray.Length), "Fail : Not properly serialized.");
								for (int arrayIndex = 0; arrayIndex < parentObjArray.Length; arrayIndex++)
								{
									if (parentObjArray.GetValue(arrayIndex) != null && deserializedArray.GetValue(arrayIndex) != null)
									{
										// Array elements of fields follow the rule used for
										// properties: Equals for primitives and strings, and
										// recursion with the same T for everything else.
										if (parentObjArray.GetValue(arrayIndex).GetType().IsPrimitive || parentObjArray.GetValue(arrayIndex) is string)
											FrameworkUnitTestAssertion.Assert(deserializedArray.GetValue(arrayIndex).Equals(parentObjArray.GetValue(arrayIndex)), "Fail : Members are not get serialized.");
										else
											AssertWritableAndDataContractObjects<T>(parentObjArray.GetValue(arrayIndex), deserializedArray.GetValue(arrayIndex), isAssert);
									}
								}
							}
						}
						else if (parentField.FieldType.IsClass && parentField.FieldType.Name != "String")
						{
							// The nested-field recursion keeps the shared visited list, so cycles
							// that pass through fields are stopped as well.
							if (parentField.GetValue(parentObject) != null)
							{
								if (parentField.GetValue(parentObject) != null && deserializedObjectfield.GetValue(deserializedObject) != null)
									AssertWritableAndDataContractObjects<T>(parentField.GetValue(parentObject), deserializedObjectfield.GetValue(deserializedObject), isAssert);
							}
						}
						else
						{
							// Boxed field values are compared with Equals, which for enums and
							// primitives compares the underlying value.
							var parentValue = parentField.GetValue(parentObject);
							var deserializeValue = deserializedObjectfield.GetValue(deserializedObject);
							FrameworkUnitTestAssertion.Assert(deserializeValue.Equals(parentValue), "Fail : Members are not get serialized.");
						}
					}
				}
			}
		}

		/// <summary>
		/// Round-trips a SerializeMe built from a name and compares its WritableValue-marked
		/// members.
		/// </summary>
		public void TestObjectGraphSerializer()
		{
			var log = new TorveNor.Log("WritableTest");
			var a = new SerializeMe("Joe");
			var serializeByteData = ObjectGraphSerializer.Serialize(a);
			FrameworkUnitTestAssertion.Assert(serializeByteData != null, "Fail: Expected data to be NOT null");
			// The Overwrite reference policy is passed explicitly here. Several later tests call
			// the Deserialize overload without it.
			var deserializeByteData = ObjectGraphSerializer.Deserialize<SerializeMe>(serializeByteData, TorveNor.Design.ConfigurationStorage.DataGraph.ReferenceUpdatePolicy.Overwrite);
			AssertWritableAndDataContractObjects<WritableValueAttribute>(a, deserializeByteData);
		}

		/// <summary>
		/// Round-trips an object whose two gender members are both set, then compares them through
		/// the attribute-driven helper.
		/// </summary>
		public void TestEnumSerializer()
		{
			var data = new TestNullableEnumWritable
			{
				GenderA = TestGender.Male,
				GenderB = TestGender.Female
			};
			var d = ObjectGraphSerializer.Serialize(data);
			FrameworkUnitTestAssertion.Assert(d != null, "Fail: Expected data to be NOT null");
			var d2 = ObjectGraphSerializer.Deserialize<TestNullableEnumWritable>(d, TorveNor.Design.ConfigurationStorage.DataGraph.ReferenceUpdatePolicy.Overwrite);
			AssertWritableAndDataContractObjects<WritableValueAttribute>(data, d2);
		}

		/// <summary>
		/// Covers a null gender member. The values are checked directly instead of through the
		/// helper, so a null that comes back as null is asserted explicitly.
		/// </summary>
		public void TestNullEnumSerializer()
		{
			var data = new TestNullableEnumWritable
			{
				GenderA = TestGender.Male,
				GenderB = null
			};
			var d = ObjectGraphSerializer.Serialize(data);
			FrameworkUnitTestAssertion.Assert(d != null, "Fail: Expected data to be NOT null");
			var d2 = ObjectGraphSerializer.Deserialize<TestNullableEnumWritable>(d, TorveNor.Design.ConfigurationStorage.DataGraph.ReferenceUpdatePolicy.Overwrite);
			// The explicit null check lets the assertion report a null result instead of the
			// member reads below throwing.
			FrameworkUnitTestAssertion.Assert(d2 != null, "Fail: Expected new obj to be NOT  null.");
			if (d2 != null)
			{
				FrameworkUnitTestAssertion.Assert(d2.GenderA == TestGender.Male, "Fail: Expected Value - Male. Received: {0}", d2.GenderA);
				// This passes only if the null member survives the round trip as null and is not
				// replaced by a default enum value.
				FrameworkUnitTestAssertion.Assert(d2.GenderB == null, "Fail: Expected Value - null. Received: {0}", d2.GenderB);
			}
		}
		/// <summary>
		/// Round-trips a default-constructed TestSubjectB and compares only its
		/// WritableValue-marked members.
		/// </summary>
		public void SerializTestForWritableObjectTestSubjectB()
		{
			var testData = new TestSubjectB();
			var serializeByteData = ObjectGraphSerializer.Serialize(testData);
			FrameworkUnitTestAssertion.Assert(serializeByteData != null, "Fail: Expected serializeByteData to be NOT null");

			var deserializeByteData = ObjectGraphSerializer.Deserialize<TestSubjectB>(serializeByteData, TorveNor.Design.ConfigurationStorage.DataGraph.ReferenceUpdatePolicy.Overwrite);
			AssertWritableAndDataContractObjects<WritableValueAttribute>(testData, deserializeByteData);
		}

		public void SerializeTestForSubObject()
		{
			// The nested SerializeMe makes the helper recurse one level into a class-typed member,
			// if that member is marked.
			var serObj = new SubObject(new SerializeMe("Joe"), "Freddy", 23);
			var serializeByteData = ObjectGraphSerializer.Serialize(serObj);
			FrameworkUnitTestAssertion.Assert(serializeByteData != null, "Fail: Expected serializeByteData to be NOT null");

			var deserializeByteData = ObjectGraphSerializer.Deserialize<SubObject>(serializeByteData, TorveNor.Design.ConfigurationStorage.DataGraph.ReferenceUpdatePolicy.Overwrite);
			AssertWritableAndDataContractObjects<WritableValueAttribute>(serObj, deserializeByteData);
		}

		/// <summary>
		/// Covers three types in sequence, reusing one byte variable: a generic dummy closed over
		/// string, a non-generic dummy and the archaic dummy. Each is compared by
		/// WritableValue-marked members.
		/// </summary>
		public void SerializeTestForCrashTestDummy()
		{
			CrashTestDummy<string> crashTestDummy = new CrashTestDummy<string>();
			crashTestDummy.Value = "Fabrikam";
			var serializeBytes = ObjectGraphSerializer.Serialize(crashTestDummy);
			FrameworkUnitTestAssertion.Assert(serializeBytes != null, "Fail: Expected serializeBytes to be NOT null");
			var deserializedDummyCrash = ObjectGraphSerializer.Deserialize<CrashTestDummy<string>>(serializeBytes, TorveNor.Design.ConfigurationStorage.DataGraph.ReferenceUpdatePolicy.Overwrite);
			AssertWritableAndDataContractObjects<WritableValueAttribute>(crashTestDummy, deserializedDummyCrash);

			// Both Value and Data are set, so any marked member that fails to round-trip shows up
			// as an inequality.
			var tesDataContract = new CrashTestDummy();
			tesDataContract.Value = 10;
			tesDataContract.Data = "Fabrikam";
			serializeBytes = ObjectGraphSerializer.Serialize(tesDataContract);
			FrameworkUnitTestAssertion.Assert(serializeBytes != null, "Fail: Expected serializeBytes to be NOT null");
			var deserializeDataCrashDummy = ObjectGraphSerializer.Deserialize<CrashTestDummy>(serializeBytes, TorveNor.Design.ConfigurationStorage.DataGraph.ReferenceUpdatePolicy.Overwrite);
			AssertWritableAndDataContractObjects<WritableValueAttribute>(tesDataContract, deserializeDataCrashDummy);

			ArchaicCrashTestDummy archaictestDummy = new ArchaicCrashTestDummy();
			archaictestDummy.Value = 20;
			serializeBytes = ObjectGraphSerializer.Serialize(archaictestDummy);
			FrameworkUnitTestAssertion.Assert(serializeBytes != null, "Fail: Expected serializeBytes to be NOT null");
			// The archaic dummy uses the Deserialize overload without a reference policy.
			var deserializedArchaicDummyCrash = ObjectGraphSerializer.Deserialize<ArchaicCrashTestDummy>(serializeBytes);
			AssertWritableAndDataContractObjects<WritableValueAttribute>(archaictestDummy, deserializedArchaicDummyCrash);


		}

		/// <summary>
		/// Employee is compared by DataMember-marked members, so the T argument selects the
		/// data-contract attribute instead of WritableValue.
		/// </summary>
		public void SerializeTestForDataContractObjectEmployee()
		{
			var emp = new Employee();
			emp.Name = "Joe";
			emp.Age = 23;
			emp.Salary = 12000;
			emp.Address = "UAE";
			var serializeByteData = ObjectGraphSerializer.Serialize(emp);
			FrameworkUnitTestAssertion.Assert(serializeByteData != null, "Fail: Expected serializeByte to be NOT null");

			var deserializeByteData = ObjectGraphSerializer.Deserialize<Employee>(serializeByteData);
			// Members of Employee without DataMember are not checked, even if the serializer
			// writes them.
			AssertWritableAndDataContractObjects<DataMemberAttribute>(emp, deserializeByteData);
		}

		public void SerializTestForIWritableObjectTestSubjectA()
		{
			var testData = new TestSubjectA();
			// Three elements test default values, a set Number and Day, and a second distinct set
			// of values. The helper below compares the arrays by length (three) and then recurses
			// into each element, because TestSubjectB instances are class objects.
			testData.Bees = new TestSubjectB[]
			{
				new TestSubjectB
				{
				},
				new TestSubjectB
				{

					Number = 23,
					Day = DayOfWeek.Saturday,
				},
				new TestSubjectB
				{
					Number = 36,
					Day = DayOfWeek.Monday,
				},
			};

			var serializeBytes = ObjectGraphSerializer.Serialize(testData);
			FrameworkUnitTestAssertion.Assert(serializeBytes != null, "Fail: Expected serializeBytes to be NOT null");

			var deserializeBytes = ObjectGraphSerializer.Deserialize<TestSubjectA>(serializeBytes);
			// TestSubjectA goes through the name-driven helper, so every public member is
			// compared, not only attribute-marked ones.
			AssertSerializeAndDeserializeObject(testData, deserializeBytes);
		}

		/// <summary>
		/// Sets the public coolValue member and checks it, through the name-driven helper, after
		/// the round trip.
		/// </summary>
		public void SerializeTestForIWritableObject()
		{
			var iWritable = new IWritableObject();
			iWritable.coolValue = "Cool";
			var serializeBytes = ObjectGraphSerializer.Serialize(iWritable);
			FrameworkUnitTestAssertion.Assert(serializeBytes != null, "Fail : SerializeByte can not be null.");
			var deserializeBytes = ObjectGraphSerializer.Deserialize<IWritableObject>(serializeBytes);
			AssertSerializeAndDeserializeObject(iWritable, deserializeBytes);
		}

		/// <summary>
		/// A type without the Writable attributes is round-tripped and compared member by member by
		/// name. Id 210 is compared with Equals, and Value is a string, so it is compared with
		/// Equals as well and does not recurse.
		/// </summary>
		public void SerializeTestForSimpleObject()
		{
			var testObj = new TestClassWithoutWritable();
			testObj.Id = 210;
			testObj.Value = "Fabrikam";
			var serializeBytes = ObjectGraphSerializer.Serialize(testObj);
			FrameworkUnitTestAssertion.Assert(serializeBytes != null, "Fail: Expected serializeBytes to be NOT null");

			var deserializeBytes = ObjectGraphSerializer.Deserialize<TestClassWithoutWritable>(serializeBytes);
			AssertSerializeAndDeserializeObject(testObj, deserializeBytes);
		}

		/// <summary>
		/// Serializes a long and asks for a float back. A thrown exception is accepted only when it
		/// is an InvalidCastException carrying the standard cast message.
		/// </summary>
		public void TestBadSerializationAndDeserializationOfData()
		{
			var serializeData = ObjectGraphSerializer.Serialize(long.MaxValue);
			FrameworkUnitTestAssertion.Assert(serializeData != null, "Fail: Expected data to be NOT null");
			try
			{
				// The result is not inspected. This test looks only at the exception path.
				var st = ObjectGraphSerializer.Deserialize<float>(serializeData);
			}
			catch (Exception e)
			{
				// The full type name is compared as a string, so a subclass of
				// InvalidCastException would not match.
				string exceptionType = e.GetType().ToString();
				FrameworkUnitTestAssertion.Assert(exceptionType.Equals("System.InvalidCastException"), "Error : ExceptionType = '{0}'", exceptionType);

				FrameworkUnitTestAssertion.Assert(e.Message.Contains("Specified cast is not valid."), "Error : '{0}'.", e.Message);
			}
		}

		public void SerializeAndDeserializeTestForFileData()
		{
			string normalString = @"The Fabrikam Platform was built to provide meaningful configuration technologies enabling processes and rules within an application to be adjusted – without coding.";

			// UTF-8 turns the text into the byte array that FileData carries. The en dash in the
			// text takes more than one byte, so the array is longer than the string's character
			// count.
			byte[] byteArray = Encoding.UTF8.GetBytes(normalString);

			// The byte array property is compared by length and then element by element. Elements
			// are boxed bytes, so each is compared with Equals.
			FileData data = new FileData("Random File", byteArray);
			var serializeBytes = ObjectGraphSerializer.Serialize(data);
			FrameworkUnitTestAssertion.Assert(serializeBytes != null, "Fail: Expected serializeBytes to be NOT null");

			var deserializeBytes = ObjectGraphSerializer.Deserialize<FileData>(serializeBytes);
			AssertSerializeAndDeserializeObject(data, deserializeBytes);
		}

		/// <summary>
		/// Company carries both kinds of attribute. Its members are compared by the WritableValue
		/// marker when the type itself has WritableAttribute.
		/// </summary>
		public void SerializeObjectWithDataContractAndWritableAttribute()
		{
			var company = new Company();
			company.CompanyId = 101;
			company.CompanyName = "Reliance";
			company.CompanyAddress = "India";

			var serializeBytes = ObjectGraphSerializer.Serialize(company);
			FrameworkUnitTestAssertion.Assert(serializeBytes != null, "Fail: Expected serializeBytes to be NOT null");
			var deserializeBytes = ObjectGraphSerializer.Deserialize<Company>(serializeBytes);

			// If Company has no WritableAttribute, found with inherit true, the test checks only
			// that serialization produced bytes.
			if (company.GetType().GetCustomAttributes(typeof(WritableAttribute), true).Length > 0)
			{
				AssertWritableAndDataContractObjects<WritableValueAttribute>(company, deserializeBytes);
			}
		}

		/// <summary>
		/// Each width is tested at its maximum value: Int16 32767, Int32 2147483647 and Int64
		/// 9223372036854775807.
		/// </summary>
		public void SerializeTestForInt()
		{
			Int16 int16 = Int16.MaxValue;
			var serializeBytes = ObjectGraphSerializer.Serialize(int16);
			FrameworkUnitTestAssertion.Assert(serializeBytes != null, "Fail: Expected serializeBytes to be NOT null");
			FrameworkUnitTestAssertion.Assert(ObjectGraphSerializer.Deserialize<Int16>(serializeBytes).Equals(int16), "Fail : {0} Object not properly serialized and deserialized ", int16.GetType().ToString());

			Int32 int32 = Int32.MaxValue;
			serializeBytes = ObjectGraphSerializer.Serialize(int32);
			FrameworkUnitTestAssertion.Assert(serializeBytes != null, "Fail: Expected serializeBytes to be NOT null");
			FrameworkUnitTestAssertion.Assert(ObjectGraphSerializer.Deserialize<Int32>(serializeBytes).Equals(int32), "Fail : {0} Object not properly serialized and deserialized ", int32.GetType().ToString());

			Int64 int64 = Int64.MaxValue;
			serializeBytes = ObjectGraphSerializer.Serialize(int64);
			FrameworkUnitTestAssertion.Assert(serializeBytes != null, "Fail: Expected serializeBytes to be NOT null");
			FrameworkUnitTestAssertion.Assert(ObjectGraphSerializer.Deserialize<Int64>(serializeBytes).Equals(int64), "Fail : {0} Object not properly serialized and deserialized ", int64.GetType().ToString());
		}

		/// <summary>
		/// float.MaxValue is about 3.4028235E+38. Equals on float is exact, so any loss of bits in
		/// the round trip fails the test.
		/// </summary>
		public void SerializeTestForFloat()
		{
			float a = float.MaxValue;
			var serializeBytes = ObjectGraphSerializer.Serialize(a);
			FrameworkUnitTestAssertion.Assert(serializeBytes != null, "Fail: Expected serializeBytes to be NOT null");
			FrameworkUnitTestAssertion.Assert(ObjectGraphSerializer.Deserialize<float>(serializeBytes).Equals(a), "Fail : {0} Object not properly serialized and deserialized ", a.GetType().ToString());
		}

		/// <summary>
		/// Double.MaxValue, about 1.7976931348623157E+308, must come back bit-for-bit equal under
		/// Equals.
		/// </summary>
		public void SerializeTestForDouble()
		{
			double a = Double.MaxValue;
			var serializeBytes = ObjectGraphSerializer.Serialize(a);
			FrameworkUnitTestAssertion.Assert(serializeBytes != null, "Fail: Expected serializeBytes to be NOT null");
			FrameworkUnitTestAssertion.Assert(ObjectGraphSerializer.Deserialize<Double>(serializeBytes).Equals(a), "Fail : {0} Object not properly serialized and deserialized ", a.GetType().ToString());
		}

		/// <summary>
		/// Unsigned maxima have every bit set: 65535, 4294967295 and 18446744073709551615.
		/// </summary>
		public void SerializeTestForUint()
		{
			UInt16 uint16 = UInt16.MaxValue;
			var serializeBytes = ObjectGraphSerializer.Serialize(uint16);
			FrameworkUnitTestAssertion.Assert(serializeBytes != null, "Fail: Expected serializeBytes to be NOT null");
			FrameworkUnitTestAssertion.Assert(ObjectGraphSerializer.Deserialize<UInt16>(serializeBytes).Equals(uint16), "Fail : {0} Object not properly serialized and deserialized ", uint16.GetType().ToString());

			UInt32 uint32 = UInt32.MaxValue;
			serializeBytes = ObjectGraphSerializer.Serialize(uint32);
			FrameworkUnitTestAssertion.Assert(serializeBytes != null, "Fail: Expected serializeBytes to be NOT null");
			FrameworkUnitTestAssertion.Assert(ObjectGraphSerializer.Deserialize<UInt32>(serializeBytes).Equals(uint32), "Fail : {0} Object not properly serialized and deserialized ", uint32.GetType().ToString());

			UInt64 uint64 = UInt64.MaxValue;
			serializeBytes = ObjectGraphSerializer.Serialize(uint64);
			FrameworkUnitTestAssertion.Assert(serializeBytes != null, "Fail: Expected serializeBytes to be NOT null");
			FrameworkUnitTestAssertion.Assert(ObjectGraphSerializer.Deserialize<UInt64>(serializeBytes).Equals(uint64), "Fail : {0} Object not properly serialized and deserialized ", uint64.GetType().ToString());
		}

		/// <summary>
		/// Only true is round-tripped. The result is read into a typed bool before it is compared.
		/// </summary>
		public void SerializeTestForBool()
		{
			var serializeBytes = ObjectGraphSerializer.Serialize(true);
			FrameworkUnitTestAssertion.Assert(serializeBytes != null, "Fail: Expected serializeBytes to be NOT null");
			bool deserializeBytes = ObjectGraphSerializer.Deserialize<bool>(serializeBytes);
			FrameworkUnitTestAssertion.Assert(deserializeBytes.Equals(true), "Fail : {0} Object not properly serialized and deserialized ", deserializeBytes.GetType().ToString());
		}

		/// <summary>
		/// A single char is round-tripped and compared with char Equals.
		/// </summary>
		public void SerializeAndDeserializeTestForChar()
		{
			char character = 'C';
			var serializeBytes = ObjectGraphSerializer.Serialize(character);
			FrameworkUnitTestAssertion.Assert(serializeBytes != null, "Fail: Expected serializeBytes to be NOT null");
			FrameworkUnitTestAssertion.Assert(ObjectGraphSerializer.Deserialize<char>(serializeBytes).Equals(character), "Fail : {0} Object not properly serialized and deserialized ", character.GetType().ToString());
		}

		/// <summary>
		/// Byte.MaxValue is 255 and SByte.MaxValue is 127. Each is deserialized into its own type
		/// and compared there.
		/// </summary>
		public void SerializeTestForByte()
		{
			Byte b = Byte.MaxValue;
			var serializeBytes = ObjectGraphSerializer.Serialize(b);
			FrameworkUnitTestAssertion.Assert(serializeBytes != null, "Fail: Expected serializeBytes to be NOT null");
			FrameworkUnitTestAssertion.Assert(ObjectGraphSerializer.Deserialize<Byte>(serializeBytes).Equals(b), "Fail : {0} Object not properly serialized and deserialized ", b.GetType().ToString());

			SByte s = SByte.MaxValue;
			serializeBytes = ObjectGraphSerializer.Serialize(s);
			FrameworkUnitTestAssertion.Assert(serializeBytes != null, "Fail: Expected serializeBytes to be NOT null");
			FrameworkUnitTestAssertion.Assert(ObjectGraphSerializer.Deserialize<SByte>(serializeBytes).Equals(s), "Fail : {0} Object not properly serialized and deserialized ", s.GetType().ToString());
		}

		/// <summary>
		/// Repeats the 64-bit maxima from the integer and unsigned tests, with an explicitly typed
		/// byte array result.
		/// </summary>
		public void SeriaizeTestForLong()
		{
			long int64Max = Int64.MaxValue;
			byte[] serializeBytes = ObjectGraphSerializer.Serialize(int64Max);
			FrameworkUnitTestAssertion.Assert(serializeBytes != null, "Fail: Expected serializeBytes to be NOT null");
			FrameworkUnitTestAssertion.Assert(ObjectGraphSerializer.Deserialize<Int64>(serializeBytes).Equals(int64Max), "Fail : {0} Object not properly serialized and deserialized ", int64Max.GetType().ToString());

			ulong uint64Max = UInt64.MaxValue;
			serializeBytes = ObjectGraphSerializer.Serialize(uint64Max);
			FrameworkUnitTestAssertion.Assert(serializeBytes != null, "Fail: Expected serializeBytes to be NOT null");
			FrameworkUnitTestAssertion.Assert(ObjectGraphSerializer.Deserialize<UInt64>(serializeBytes).Equals(uint64Max), "Fail : {0} Object not properly serialized and deserialized ", uint64Max.GetType().ToString());
		}

		/// <summary>
		/// Short 32767 and ushort 65535 are each deserialized through their own type argument.
		/// </summary>
		public void SeriaizeTestForShort()
		{
			short int16Max = Int16.MaxValue;
			byte[] serializeBytes = ObjectGraphSerializer.Serialize(int16Max);
			FrameworkUnitTestAssertion.Assert(serializeBytes != null, "Fail: Expected serializeBytes to be NOT null");
			FrameworkUnitTestAssertion.Assert(ObjectGraphSerializer.Deserialize<short>(serializeBytes).Equals(int16Max), "Fail : {0} Object not properly serialized and deserialized ", int16Max.GetType().ToString());

			ushort int16MaxUnsigned = UInt16.MaxValue;
			serializeBytes = ObjectGraphSerializer.Serialize(int16MaxUnsigned);
			FrameworkUnitTestAssertion.Assert(serializeBytes != null, "Fail: Expected serializeBytes to be NOT null");
			FrameworkUnitTestAssertion.Assert(ObjectGraphSerializer.Deserialize<UInt16>(serializeBytes).Equals(int16MaxUnsigned), "Fail : {0} Object not properly serialized and deserialized ", int16MaxUnsigned.GetType().ToString());
		}

		/// <summary>
		/// DateTime.Equals compares ticks only and does not compare Kind.
		/// </summary>
		public void SeriaizeTestForDate()
		{
			// Date truncates the current time to midnight, so the ticks compared are a whole day
			// count.
			DateTime today = DateTime.Now.Date;
			var serializeBytes = ObjectGraphSerializer.Serialize(today);
			FrameworkUnitTestAssertion.Assert(serializeBytes != null, "Fail: Expected serializeBytes to be NOT null");
			DateTime deserializeBytes = ObjectGraphSerializer.Deserialize<DateTime>(serializeBytes);
			FrameworkUnitTestAssertion.Assert(deserializeBytes.Equals(today), "Fail : {0} Object not properly serialized and deserialized ", today.GetType().ToString());
		}

		#endregion
	}
}
