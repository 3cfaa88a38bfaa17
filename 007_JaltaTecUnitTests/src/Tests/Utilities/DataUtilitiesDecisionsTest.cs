/*
 * Tests DataUtilities, which reads and writes values along dot-separated member paths, lists the
 * data descriptions reachable below a path, and finds data member accessors by reflection. Paths
 * mix real member names with step words such as "First", "Last", "Count", "All X" and "Add at
 * end", and each assertion pins what one of those steps returns. Setup fills three arrays of
 * table-driven cases that GetValueTestBasedOnPath, SetValueTestBasedOnPath and
 * GetDataDescriptionTest loop over, so it has to run before them. The other tests build their own
 * object graphs inline and check results through FrameworkUnitTestAssertion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Data.ORMapper;
using TorveNor.Design.DataStructure;
using TorveNor.Design.DataStructure.Configuration;

namespace JaltaTec.UnitTests.Tests.Utilities
{
	[FrameworkUnitTestCategory("Data Selection Tests")]
	public sealed class DataUtilitiesDecisionsTest : IUnitTest
	{
		#region Test variables

		/// <summary>
		/// Cases for GetValueTestBasedOnPath, filled by SetupGetValueTests; while still null that
		/// test does nothing.
		/// </summary>
		private TestData[] getValueTests = null;
		/// <summary>
		/// Cases for SetValueTestBasedOnPath, which loops over this array with no null check, so
		/// Setup must have run or the foreach throws.
		/// </summary>
		private TestData[] setValueTests = null;
		/// <summary>
		/// Cases for GetDataDescriptionTest, filled by SetupGetDataDescriptionTests; skipped while
		/// null.
		/// </summary>
		private TestType[] getDataDescriptionTests = null;
	
		#endregion

		/// <summary>
		/// Three levels of arrays (jobs, addresses, ints), used to check how "All" steps flatten
		/// values across nested arrays.
		/// </summary>
		public class PersonNestedArrays
		{
			public JobNestedArrays[] Jobs { get; set; }
			public string PersonName { get; set; }
		}

		public class JobNestedArrays
		{
			public AddressNestedArrays[] Address { get; set; }
			public string JobName { get; set; }
		}

		public class AddressNestedArrays
		{
			public string City { get; set; }
			public int[] PeopleInResidence { get; set; }
		}

		/// <summary>
		/// Builds one person with two jobs holding 3 and 4 addresses, each address holding two
		/// ints. The counts below follow from that shape: 2 jobs, 3 + 4 = 7 addresses, 7 × 2 = 14
		/// ints.
		/// </summary>
		public void TestNestedArrays()
		{
			PersonNestedArrays person = new PersonNestedArrays()
			{
				PersonName = "Joe",
				Jobs = new JobNestedArrays[]
				{
					new JobNestedArrays()
					{
						// Both jobs share one name and every address repeats the same city and
						// numbers; only the element counts matter to the assertions.
						JobName = "Walmart",
						Address = new AddressNestedArrays[]
						{
							new AddressNestedArrays()
							{
								City = "Chesapeake",
								PeopleInResidence = new int[] {12, 11}
							},
							new AddressNestedArrays()
							{
								City = "Chesapeake",
								PeopleInResidence = new int[] {12, 11}
							},
							new AddressNestedArrays()
							{
								City = "Chesapeake",
								PeopleInResidence = new int[] {12, 11}
							},
						}
					},
					new JobNestedArrays()
					{
						JobName = "Walmart",
						Address = new AddressNestedArrays[]
						{
							new AddressNestedArrays()
							{
								City = "Chesapeake",
								PeopleInResidence = new int[] {12, 11}
							},
							new AddressNestedArrays()
							{
								City = "Chesapeake",
								PeopleInResidence = new int[] {12, 11}
							},
							new AddressNestedArrays()
							{
								City = "Chesapeake",
								PeopleInResidence = new int[] {12, 11}
							},
							new AddressNestedArrays()
							{
								City = "Chesapeake",
								PeopleInResidence = new int[] {12, 11}
							},
						}
					},
					
				}
			};

			// Check that we can get the right values
			FrameworkUnitTestAssertion.Assert(DataUtilities.GetValue(person, "PersonName") is String, "Should be string");
			FrameworkUnitTestAssertion.Assert(DataUtilities.GetValue(person, "Jobs") is JobNestedArrays[], "Should be jobs array");
			// "All Address" applied to the jobs array collects the Address arrays of every job
			// into one flat AddressNestedArrays[], not an array of arrays.
			FrameworkUnitTestAssertion.Assert(DataUtilities.GetValue(person, "Jobs.All Address") is AddressNestedArrays[], "Should be address array");
			// "First" after an All step takes element 0 of the flattened array, so the result is a
			// single address.
			FrameworkUnitTestAssertion.Assert(DataUtilities.GetValue(person, "Jobs.All Address.First") is AddressNestedArrays, "Should be address");
			FrameworkUnitTestAssertion.Assert(DataUtilities.GetValue(person, "Jobs.All JobName") is string[], "Should be string array");
			// Two All steps chain: every PeopleInResidence array of every address of every job
			// ends up in one int[].
			FrameworkUnitTestAssertion.Assert(DataUtilities.GetValue(person, "Jobs.All Address.All PeopleInResidence") is int[], "Should be int array");

			FrameworkUnitTestAssertion.Assert((DataUtilities.GetValue(person, "Jobs") as Array).Length == 2, "Should be 2");
			// 3 addresses from the first job plus 4 from the second give 7.
			FrameworkUnitTestAssertion.Assert((DataUtilities.GetValue(person, "Jobs.All Address") as Array).Length == 7, "Should be 7");
			FrameworkUnitTestAssertion.Assert((DataUtilities.GetValue(person, "Jobs.All JobName") as Array).Length == 2, "Should be 2 again");
			// Each of the 7 addresses contributes 2 ints, giving 14.
			FrameworkUnitTestAssertion.Assert((DataUtilities.GetValue(person, "Jobs.All Address.All PeopleInResidence") as Array).Length == 14, "Should be 14");

			// Now test the getDescriptions
			
			DataDescription[] possibilities = DataUtilities.GetDataDescriptions(
				new DataDescription[] { new DataDescription(typeof(PersonNestedArrays), "person") },
				"person.Jobs",
				DataDescriptionType.Gettable);

			// The description source is named "person", so paths given to GetDataDescriptions
			// start with that name, whereas GetValue paths start directly at the object's members.
			FrameworkUnitTestAssertion.Assert(possibilities.Length == 6, "Six data member");
			// FirstOrDefault returns null if no "All Address" entry exists, and the next line
			// would then throw instead of reporting an assertion message.
			DataDescription desc = possibilities.FirstOrDefault(d => d.Name == "All Address");
			FrameworkUnitTestAssertion.Assert(desc.Type.GetTypeName() == typeof(AddressNestedArrays).FullName, "is address type");
			// For a flattened array the description's Type is the element type, and IsList marks
			// that the value is an array of it.
			FrameworkUnitTestAssertion.Assert(desc.IsList, "is list");
			
			possibilities = DataUtilities.GetDataDescriptions(
				new DataDescription[] { new DataDescription(typeof(PersonNestedArrays), "person") },
				"person.Jobs.All Address",
				DataDescriptionType.Gettable);

			// After "First" the description is one element: the same element type, with IsList
			// false.
			desc = possibilities.FirstOrDefault(d => d.Name == "First");
			FrameworkUnitTestAssertion.Assert(desc.Type.GetTypeName() == typeof(AddressNestedArrays).FullName, "is nested array type");
			FrameworkUnitTestAssertion.Assert(!desc.IsList, "is not list");

			bool throwException = false;
			try
			{
				DataUtilities.GetValue(person, "Jobs.Address");
				throwException = true;
			}
			catch { }

			if (throwException)
			{
				// Kept outside the try so that the bare catch above cannot swallow this failure.
				FrameworkUnitTestAssertion.AssertAlways("should have throw exception");
			}

		}

		/// <summary>
		/// Nullable properties with explicit backing fields, used to check that paths can step
		/// through or past Nullable.Value.
		/// </summary>
		public class NullableBaseType
		{
			private int? age;
			public int? Age
			{
				get { return this.age; }
				set { this.age = value; }
			}
			private DateTime? birthday;
			public DateTime? Birthday
			{
				get { return this.birthday; }
				set { this.birthday = value; }
			}


		}

		public void TestNullable()
		{
			NullableBaseType test = new NullableBaseType()
			{
				Age = 40,
				Birthday = DateTime.Now
			};

			// With or without the "Value" step, the path yields the underlying DateTime.
			FrameworkUnitTestAssertion.Assert(DataUtilities.GetValue(test, "Birthday.Value") is DateTime, "Should be date time");
			FrameworkUnitTestAssertion.Assert(DataUtilities.GetValue(test, "Birthday") is DateTime, "Should be date time");
			// The "Day of year" step is expected to equal DateTime.DayOfYear for the stored date.
			FrameworkUnitTestAssertion.Assert(((Int32)DataUtilities.GetValue(test, "Birthday.Day of year")) == DateTime.Now.DayOfYear, "should match");
			FrameworkUnitTestAssertion.Assert(((Int32)DataUtilities.GetValue(test, "Birthday.Value.Day of year")) == DateTime.Now.DayOfYear, "should match - 2");
			FrameworkUnitTestAssertion.Assert(((Int32)DataUtilities.GetValue(test, "Age.Value")) == 40, "Nullible - Value not working");
			FrameworkUnitTestAssertion.Assert(((Int32)DataUtilities.GetValue(test, "Age")) == 40, "Value not working");
			// The "Currency.NoDecimals" steps turn the int 40 into a value whose ToString must be
			// exactly "$40", reached with or without "Value".
			FrameworkUnitTestAssertion.Assert(DataUtilities.GetValue(test, "Age.Value.Currency.NoDecimals").ToString() == "$40", "Nullible - Value not working");
			FrameworkUnitTestAssertion.Assert(DataUtilities.GetValue(test, "Age.Currency.NoDecimals").ToString() == "$40", "Value not working");

		}

		/// <summary>
		/// Reads and writes a DynamicObject whose type is a stored definition. The fetch needs that
		/// definition to exist in the data store, and the values live as name/value pairs in Data.
		/// </summary>
		public void TestDefinedDataStructure()
		{
			string definitionId = "UnitTests.UserDefinedTypesTesting.SimpleDataStructureForDataFlow";
			string subElement = "Name";
			string actualType = "Address";

			SimpleDataStructure ds = new ORM<SimpleDataStructure>().Fetch(definitionId);
			FrameworkUnitTestAssertion.AssertNotNull(ds, "could not find type");
			
			DynamicObject ddt = new DynamicObject();
			ddt.Type = new DecisionsDefinedType() { DefinitionId = definitionId };
			ddt.Data = new DataPair[] { new DataPair(subElement, "Carl"), new DataPair(actualType,"MyAdd") };
			// GetValue resolves "Name" against the Data pairs and finds "Carl".
			FrameworkUnitTestAssertion.Assert(DataUtilities.GetValue(ddt, subElement).ToString() == "Carl", "initial value not set right");

			// The array holds the same instance twice, so "First" and index 1 refer to one object.
			DynamicObject[] ddt2 = new DynamicObject[] { ddt, ddt };
			FrameworkUnitTestAssertion.Assert(DataUtilities.GetValue(ddt2, "First." + subElement).ToString() == "Carl", "initial array value not set right");

			// SetValue returns an object, and the read below uses that return value rather than
			// ddt, so the assertion holds whether the change is made in place or on a new object.
			var newDdt = DataUtilities.SetValue(ddt, "Name", "Joe");

			FrameworkUnitTestAssertion.Assert(DataUtilities.GetValue(newDdt, subElement).ToString() == "Joe", "initial value not set right");

			var newDdt2 = DataUtilities.SetValue(ddt2, "First.Name", "Joey");

			FrameworkUnitTestAssertion.Assert(DataUtilities.GetValue(newDdt2, "First." + subElement).ToString() == "Joey", "initial array value not set right");
			
		}

		/// <summary>
		/// A provider object whose members are not reflected: GetSubItems builds three descriptions
		/// from path, and GetValue and SetValue pick the member by the name's ending.
		/// </summary>
		private class MyDynamicRoot : IDataProviderObject
		{
			/// <summary>
			/// Prefix for the synthesized member names; GetSubItems calls Replace on it, so SetPath
			/// must be called first or that call throws on null.
			/// </summary>
			internal string path;

			public void SetPath(string name)
			{
				this.path = name;
			}

			public DataDescription[] GetSubItems()
			{
				// Dots are removed and a suffix appended: path "a.b" gives "abstring", "abint" and
				// "abroot".
				return new DataDescription[]
				{
					new DataDescription(typeof(string), path.Replace(".", "") + "string"),
					new DataDescription(typeof(int), path.Replace(".", "") + "int"),
					new DataDescription(typeof(MyDynamicRoot), path.Replace(".", "") + "root")
				};
			}

			// The actual data
			string stringVal = "sv";
			int intVal = 10;

			// recursive
			MyDynamicRoot rootVal;

			/// <summary>
			/// Only the suffix is checked, so "string" and "abstring" both read stringVal; a name
			/// with none of the three endings returns null.
			/// </summary>
			public object GetValue(string name)
			{
				if (name.EndsWith("string"))
				{
					return this.stringVal;
				}
				else if(name.EndsWith("int"))
				{
					return this.intVal;
				}
				else if(name.EndsWith("root"))
				{
					// The child root is created on first request, so "root" steps can chain
					// without end, each level built only when reached.
					if (this.rootVal == null)
					{
						this.rootVal = new MyDynamicRoot();
					}
					return this.rootVal;
				}
				return null;
			}

			/// <summary>
			/// There is no branch for "root", so writes to it have no effect, and the casts throw
			/// InvalidCastException when the value has the wrong type.
			/// </summary>
			public void SetValue(string name, object value)
			{
				 if (name.EndsWith("string"))
				{
					this.stringVal = (string)value;
				}
				else if(name.EndsWith("int"))
				{
					this.intVal = (int)value;
				}
			}
		}

		public void TestDynamicObject()
		{
			MyDynamicRoot root = new MyDynamicRoot();
			
			FrameworkUnitTestAssertion.Assert(DataUtilities.GetDataDescriptionsForType(new DecisionsNativeType(root.GetType()), DataDescriptionType.Gettable).Length == 3, "should be 3");

			// "string" ends with "string", so the value lands in stringVal and the GetValue below
			// reads it back.
			DataUtilities.SetValue(root, "string", "testval");

			FrameworkUnitTestAssertion.Assert(DataUtilities.GetValue(root, "string").ToString() == "testval", "should be testval");

		}

		/// <summary>
		/// Data starts as two elements "A" and "B", which the array-change test counts from.
		/// </summary>
		class ArrayDataType
		{
			private string[] data = new string[] { "A", "B" };
			public string[] Data
			{
				get { return data; }
				set { data = value; }
			}
			public Person[] People { get; set; }
		}

		public void TestArrayChange()
		{

			ArrayDataType test = new ArrayDataType();
			// "Add at end" appends: length 2 becomes 3. An array cannot change length, so this
			// must assign a new array through the Data setter, which is why each check reads
			// test.Data again.
			DataUtilities.SetValue(test, "Data.Add at end", "newval");
			FrameworkUnitTestAssertion.Assert(test.Data.Length == 3, "Expected add to array");
			FrameworkUnitTestAssertion.Assert(test.Data.Last() == "newval", "expected new val");
			// "Insert at begining" prepends: length 3 becomes 4, with the new value first.
			DataUtilities.SetValue(test, "Data.Insert at begining", "newval2");
			FrameworkUnitTestAssertion.Assert(test.Data.Length == 4, "Expected insert to array");
			FrameworkUnitTestAssertion.Assert(test.Data.First() == "newval2", "expected new val2");
			// "Replace items" with one value leaves a one-element array: length 4 becomes 1.
			DataUtilities.SetValue(test, "Data.Replace items", "newval2");
			FrameworkUnitTestAssertion.Assert(test.Data.Length == 1, "Expected insert to array");
			FrameworkUnitTestAssertion.Assert(test.Data.First() == "newval2", "expected new val2");
		}

		/// <summary>
		/// Each person has one address, so "People.All Address" flattens to [street 1, street 2]
		/// and "First" picks the first person's address, street number 1.
		/// </summary>
		public void TestArrayAllArrayType()
		{
			ArrayDataType data = new ArrayDataType()
			{
				People = new Person[]
				{
					new Person()
					{
						Name = "Alex",
						Address = new Address[]
						{
							new Address
							{
								StreetNumber = 1,
							}
						}
					},
					new Person()
					{
						Name = "Oleg",
						Address = new Address[]
						{
							new Address
							{
								StreetNumber = 2,
							}
						}
					},
				}
			};

			int streetNumber = (int)DataUtilities.GetValue(data, "People.All Address.First.StreetNumber");
			// Make sure GETs by Converter can handle All
			FrameworkUnitTestAssertion.Assert(streetNumber == data.People[0].Address[0].StreetNumber,
				String.Format("Should be {0}", data.People[0].Address[0].StreetNumber));

		}

		/// <summary>
		/// "People.All Name" collects ["Alex", "Oleg"], and "First" returns "Alex".
		/// </summary>
		public void TestArrayAllSimpleType()
		{
			ArrayDataType data = new ArrayDataType()
			{
				People = new Person[]
				{
					new Person()
					{
						Name = "Alex",
						Address = new Address[]
						{
							new Address
							{
								StreetNumber = 1,
							}
						}
					},
					new Person()
					{
						Name = "Oleg",
						Address = new Address[]
						{
							new Address
							{
								StreetNumber = 2,
							}
						}
					},
				}
			};

			string streetName = (string)DataUtilities.GetValue(data, "People.All Name.First");
			// Make sure GETs by Converter can handle All
			FrameworkUnitTestAssertion.Assert(streetName == data.People[0].Name, "Should be " + data.People[0].Name);

		}
		/// <summary>
		/// Public and private fields and properties, used by the accessor tests to check which
		/// members each visibility option returns.
		/// </summary>
		public class TestSuperClass
		{
			public string publicField;
			string privateField;

			public int PublicProperty { get; set; }
			int PrivateProperty { get; set; }
		}

		/// <summary>
		/// Adds a readonly private field, a property with a private setter and one with a private
		/// getter, so CanRead and CanWrite change with the visibility option.
		/// </summary>
		public class TestDerivedClass : TestSuperClass
		{
			readonly bool readonlyPrivateField;

			public bool ReadonlyPublicProperty { get; private set; }
			public decimal WriteonlyPublicProperty { private get; set; }
		}

		/// <summary>
		/// The attribute is expected to stop accessor collection at this class when
		/// TestForCutOffAttribute passes true, leaving out both base classes' members.
		/// </summary>
		[DataMemberAccessorIgnoreParent]
		public class TestDerivedChildClass : TestDerivedClass
		{
			public string DerivedChildProperty { get; set; }
		}

		#region SetUp

		/// <summary>
		/// This function needs to be called before and test functions are called.
		/// </summary>
		[UnitTestSetupMethod()]
		public void Setup()
		{

			// Each call fills its own array and none reads another's, so their order does not
			// matter.
			SetupGetValueTests();
			SetupSetValueTests();
			SetupGetDataDescriptionTests();

		}

		/// <summary>
		/// Every case starts at a Person named "aa". An empty Description means nothing is listed
		/// below the path, as for the string Name.
		/// </summary>
		private void SetupGetDataDescriptionTests()
		{
			var tests = new List<TestType>();
			tests.Add(new TestType()
			{
				TargetType = typeof(Person),
				PropertyPath = "aa.Name",
				Description = new TestProperty[0] 
			});
			// "Address[].Count" and "Address.Count" should both list the integer formats Currency,
			// Default, Percent and Unformatted. Only the names are checked; PropertyType,
			// HasSubElements and IsArray are not read by GetDataDescriptionTest.
			tests.Add(new TestType()
			{
				TargetType = typeof(Person),
				PropertyPath = "aa.Address[].Count",
				Description = new TestProperty[]
                {
                    new TestProperty()
                    {
                        PropertyType = typeof(object),
                        Name = "Currency",
                        HasSubElements = true
                    },
                    new TestProperty()
                    {
                        PropertyType = typeof(object),
                        Name = "Default",
                        HasSubElements = true
                    },
                    new TestProperty()
                    {
                        PropertyType = typeof(object),
                        Name = "Percent",
                        HasSubElements = false
                    },
                    new TestProperty()
                    {
                        PropertyType = typeof(string),
                        Name = "Unformatted",
                        HasSubElements = false
                    },
                }
			});
			tests.Add(new TestType()
			{
				TargetType = typeof(Person),
				PropertyPath = "aa.Address.Count",
				Description = new TestProperty[]
                {
                    new TestProperty()
                    {
                        PropertyType = typeof(object),
                        Name = "Currency",
                        HasSubElements = true
                    },
                    new TestProperty()
                    {
                        PropertyType = typeof(object),
                        Name = "Default",
                        HasSubElements = true
                    },
                    new TestProperty()
                    {
                        PropertyType = typeof(object),
                        Name = "Percent",
                        HasSubElements = false
                    },
                    new TestProperty()
                    {
                        PropertyType = typeof(string),
                        Name = "Unformatted",
                        HasSubElements = false
                    },
                }
			});
			// "First" on the Address array yields one Address, so its five members are expected.
			tests.Add(new TestType()
			{
				TargetType = typeof(Person),
				PropertyPath = "aa.Address.First",
				Description = new TestProperty[]
                {
                    new TestProperty()
                    {
                        PropertyType = typeof(string),
                        Name = "Street",
                        HasSubElements = false
                    },
                    new TestProperty()
                    {
                        PropertyType = typeof(int),
                        Name = "StreetNumber",
                        HasSubElements = false
                    },
                    new TestProperty()
                    {
                        PropertyType = typeof(City),
                        Name = "InCity",
                        HasSubElements = true
                    },
                    new TestProperty()
                    {
                        PropertyType = typeof(ICollection<City>),
                        Name = "NearCities",
                        HasSubElements = true
                    },
                    new TestProperty()
                    {
                        PropertyType = typeof(int),
                        Name = "LicenseKey",
                        HasSubElements = false,
                        IsArray = true
                    },

                }
			});
			// "[0]" indexes into the int array LicenseKey and should give the same format entries
			// as other ints.
			tests.Add(new TestType()
			{
				TargetType = typeof(Person),
				PropertyPath = "aa.Address.First.LicenseKey[0]",
				Description = new TestProperty[]
                {
                    new TestProperty()
                    {
                        PropertyType = typeof(object),
                        Name = "Currency",
                        HasSubElements = true
                    },
                    new TestProperty()
                    {
                        PropertyType = typeof(object),
                        Name = "Default",
                        HasSubElements = true
                    },
                    new TestProperty()
                    {
                        PropertyType = typeof(object),
                        Name = "Percent",
                        HasSubElements = false
                    },
                    new TestProperty()
                    {
                        PropertyType = typeof(string),
                        Name = "Unformatted",
                        HasSubElements = false
                    },
                }
			});
			// Street is a string, so no descriptions are expected.
			tests.Add(new TestType()
			{
				TargetType = typeof(Person),
				PropertyPath = "aa.Address.First.Street",
				Description = new TestProperty[0]
			});
			// InCity is a City, whose Name and ZipCode are expected.
			tests.Add(new TestType()
			{
				TargetType = typeof(Person),
				PropertyPath = "aa.Address.First.InCity",
				Description = new TestProperty[]
                {
                    new TestProperty()
                    {
                        PropertyType = typeof(string),
                        Name = "Name",
                        HasSubElements = false
                    },
                    new TestProperty()
                    {
                        PropertyType = typeof(string),
                        Name = "ZipCode",
                        HasSubElements = false
                    },
                }
			});

			this.getDataDescriptionTests = tests.ToArray();
		}

		private void SetupGetValueTests()
		{
			Person emptyPerson = new Person()
			{
				Address = null
			};

			// Each case pairs a root Person, a path and the leaf value GetValue should return.
			var tests = new List<TestData>();
			{
				tests.Add(new TestData()
				{
					Path = "Name",
					Root = new Person() { Name = "peter" },
					Lief = "peter"
				});
				// A null Address returns null rather than throwing.
				tests.Add(new TestData()
				{
					Path = "Address",
					Root = new Person() { Address = null },
					Lief = null
				});
				// Count on three null slots is 3; counting does not touch the elements.
				tests.Add(new TestData()
				{
					Path = "Address.Count",
					Root = new Person() { Address = new Address[3] },
					Lief = 3
				});
				// "First" takes element 0 even though the other slots are null.
				tests.Add(new TestData()
				{
					Path = "Address.First.Street",
					Root = new Person()
					{
						Address = new[]
						                {
		                                    new Address() { Street = "lafayette"   },
                                            null,
                                            null
		                                }
					},
					Lief = "lafayette"
				});
				// "Last" takes element 2 (41) past the null middle slot.
				tests.Add(new TestData()
				{
					Path = "Address.Last.StreetNumber",
					Root = new Person()
					{
						Address = new[]
						                {
		                                    new Address() { Street = "lafayette"   },
                                            null,
                                            new Address() { StreetNumber = 41  }
		                                }
					},
					Lief = 41
				});
				// "First" is element 0, whose StreetNumber is the default 0; the 55 in element 1
				// must not be returned.
				tests.Add(new TestData()
				{
					Path = "Address.First.StreetNumber",
					Root = new Person()
					{
						Address = new[]
						                {
		                                    new Address() { Street = "lafayette"   },
                                            new Address() { StreetNumber = 55  },
                                            null
		                                }
					},
					Lief = 0
				});
				// Count also works on an ICollection: a list with two null entries gives 2.
				tests.Add(new TestData()
				{
					Path = "Address.First.NearCities.Count",
					Root = new Person()
					{
						Address = new[]
						                {
		                                    new Address()
		                                    {
		                                        NearCities = new List<City>(new City[] {null, null,})
		                                    },
                                            null,
                                            null
		                                }
					},
					Lief = 2
				});
			}

			this.getValueTests = tests.ToArray();
		}

		/// <summary>
		/// Each case's Lief equals the value already in the root, so SetValueTestBasedOnPath first
		/// writes a different value to show that the set really changes something.
		/// </summary>
		private void SetupSetValueTests()
		{
			var tests = new List<TestData>();
			{
				tests.Add(new TestData()
				{
					Path = "Name",
					Root = new Person() { Name = "peter" },
					Lief = "peter"
				});
				tests.Add(new TestData()
				{
					Path = "Address.First.Street",
					Root = new Person()
					{
						Address = new[]
						                {
		                                    new Address() { Street = "lafayette"   },
                                            null,
                                            null
		                                }
					},
					Lief = "lafayette"
				});
				tests.Add(new TestData()
				{
					Path = "Address.Last.StreetNumber",
					Root = new Person()
					{
						Address = new[]
						                {
		                                    new Address() { Street = "lafayette"   },
                                            null,
                                            new Address() { StreetNumber = 41  }
		                                }
					},
					Lief = 41
				});
			}

			this.setValueTests = tests.ToArray();
		}
		#endregion

		/// <summary>
		/// Compares only emptiness and the presence of each expected name, so extra descriptions in
		/// the result do not fail a case.
		/// </summary>
		public void GetDataDescriptionTest()
		{
			if (this.getDataDescriptionTests != null)
			{
				foreach (var test in this.getDataDescriptionTests)
				{
					DataDescription[] descriptions = DataUtilities.GetDataDescriptions(new[] { new DataDescription(test.TargetType, "aa") }, test.PropertyPath);
					// Both sides must agree on being empty or non-empty; the message shows both
					// lengths, treating null as 0.
					FrameworkUnitTestAssertion.Assert(
						descriptions.IsEmpty() == test.Description.IsEmpty(),
						string.Format("return mismatch {0}, expected {1} got {2}", test.PropertyPath, test.Description?.Length ?? 0, descriptions?.Length ?? 0));

					if (descriptions.IsNotEmpty())
					{
						foreach (TestProperty prop in test.Description)
						{
							// do contains
							FrameworkUnitTestAssertion.Assert(
								descriptions.FirstOrDefault(dd => dd.Name == prop.Name) != null,
								"could not fine " + prop.Name);
						}
					}
				}
			}
		}

		public void GetValueTestBasedOnPath()
		{
			if (this.getValueTests != null)
			{
				foreach (var test in this.getValueTests)
				{
					// object.Equals on boxed values needs the same type as well as the same value:
					// Lief 3 is an Int32, so a count returned as another numeric type would fail.
					object foundUnit = DataUtilities.GetValue(test.Root, test.Path);
					if (test != null)
						FrameworkUnitTestAssertion.Assert(
						object.Equals(test.Lief, foundUnit),
						"Fail : Expected value is {0} but received {1}", test.Lief, foundUnit);


				}
			}
		}

		/// <summary>
		/// For each case this writes a different value, reads it back, then writes Lief and reads
		/// again, leaving the root as it started.
		/// </summary>
		public void SetValueTestBasedOnPath()
		{
			foreach (var test in this.setValueTests)
			{
				// Cases with a null Lief are skipped, since there would be no known value to
				// restore.
				if (test.Lief != null)
				{
					// Set it to make sure it's different
					object diffValue = null;
					// Int32 leaves get -1 as the different value; for strings diffValue stays
					// null, so null is written; any other value type fails the assertion below.
					if (test.Lief.GetType() == typeof(Int32))
						diffValue = -1;
					else if (test.Lief.GetType().IsValueType)
						FrameworkUnitTestAssertion.AssertAlways("The only value type allowed is System.Int32");

					DataUtilities.SetValue(test.Root, test.Path, diffValue);
					object foundUnit = DataUtilities.GetValue(test.Root, test.Path);
					FrameworkUnitTestAssertion.Assert(
						object.Equals(diffValue, foundUnit),
						"Fail : Expected value is {0} but received {1}", diffValue, foundUnit);

					DataUtilities.SetValue(test.Root, test.Path, test.Lief);
					foundUnit = DataUtilities.GetValue(test.Root, test.Path);
					FrameworkUnitTestAssertion.Assert(
						object.Equals(test.Lief, foundUnit),
						"Fail : Expected value is {0} but received {1}",
						test.Lief,
						foundUnit);
				}
			}
		}

		/// <summary>
		/// One path case: root Person, path, and Lief, the value expected at the end of the path.
		/// </summary>
		private class TestData
		{
			private Person root;
			private string path;
			private object lief;

			public Person Root
			{
				get { return this.root; }
				set { this.root = value; }
			}

			public string Path
			{
				get { return this.path; }
				set { this.path = value; }
			}

			public object Lief
			{
				get { return this.lief; }
				set { this.lief = value; }
			}
		}

		/// <summary>
		/// One description case: the root type (named "aa" by the test), the path below it and the
		/// expected entries.
		/// </summary>
		private class TestType
		{
			public Type TargetType { get; set; }
			public string PropertyPath { get; set; }
			public TestProperty[] Description { get; set; }
		}

		/// <summary>
		/// Only Name is compared by GetDataDescriptionTest; the other properties are carried in the
		/// cases but not checked.
		/// </summary>
		public class TestProperty
		{
			public string Name { get; set; }
			public Type PropertyType { get; set; }
			public bool HasSubElements { get; set; }
			public bool IsArray { get; set; }
		}

		#region Test Classes

		private class Person
		{
			public string Name { get; set; }
			public Address[] Address { get; set; }
		}
		private class Address
		{
			public string Street { get; set; }
			public int StreetNumber { get; set; }
			public City InCity { get; set; }
			public ICollection<City> NearCities { get; set; }
			public int[] LicenseKey { get; set; }
		}

		private class City
		{
			public string Name { get; set; }
			public string ZipCode { get; set; }
		}

		private class NonSimpleType
		{
			public string Name { get; set; }
			public int Age { get; set; }
		}
		#endregion

		/// <summary>
		/// Equal counts, plus every expected name being removed once, mean the returned names match
		/// the expected ones in any order, duplicates included.
		/// </summary>
		private void TestAccessors(DataMemberAccessor[] accessors, params string[] expectedNames)
		{
			List<string> expected = new List<string>(expectedNames);

			FrameworkUnitTestAssertion.Assert(expected.Count == accessors.Length,
				"Fail : Invalid data member accessors count. Expected Count is {0} but received {1}",
				expected.Count,
				accessors.Length);

			// Remove deletes only the first match, and returned names missing from the list are
			// ignored; the count check above catches those.
			Array.ForEach(accessors, dma => expected.Remove(dma.Name));

			FrameworkUnitTestAssertion.Assert(expected.Count == 0,
				"Fail : Invalid data member accessors found. Expected Count is {0} but received 0", expected.Count);
		}

		/// <summary>
		/// With the two false arguments private members appear as well: 2 names become 4 for the
		/// superclass and 4 become 7 for the derived class, inherited members included.
		/// </summary>
		public void TestGetAccessors()
		{
			TestAccessors(DataUtilities.GetDataMemberAccessorsForClass(typeof(TestSuperClass)),
				"publicField", "PublicProperty");

			TestAccessors(DataUtilities.GetDataMemberAccessorsForClass(typeof(TestSuperClass), false, false),
				"publicField", "PublicProperty", "privateField", "PrivateProperty");

			TestAccessors(DataUtilities.GetDataMemberAccessorsForClass(typeof(TestDerivedClass)),
				"publicField", "PublicProperty", "ReadonlyPublicProperty", "WriteonlyPublicProperty");

			TestAccessors(DataUtilities.GetDataMemberAccessorsForClass(typeof(TestDerivedClass), false, false),
				"publicField", "PublicProperty", "readonlyPrivateField", "ReadonlyPublicProperty", "WriteonlyPublicProperty",
				"privateField", "PrivateProperty");
		}

		/// <summary>
		/// The fourth argument of GetDataMemberAccessor limits lookup to public parts.
		/// ReadonlyPublicProperty can be written only when its private setter counts;
		/// WriteonlyPublicProperty can be read only when its private getter counts.
		/// </summary>
		public void TestIndividualAccessors()
		{
			TestAccessor(typeof(TestSuperClass), "publicField", true, true, true);
			TestAccessor(typeof(TestSuperClass), "privateField", false, true, true);

			TestAccessor(typeof(TestSuperClass), "PublicProperty", true, true, true);
			TestAccessor(typeof(TestSuperClass), "PrivateProperty", false, true, true);

			// A readonly field is never writable, even with private members allowed.
			TestAccessor(typeof(TestDerivedClass), "readonlyPrivateField", false, true, false);

			TestAccessor(typeof(TestDerivedClass), "ReadonlyPublicProperty", false, true, true);
			TestAccessor(typeof(TestDerivedClass), "ReadonlyPublicProperty", true, true, false);

			TestAccessor(typeof(TestDerivedClass), "WriteonlyPublicProperty", false, true, true);
			TestAccessor(typeof(TestDerivedClass), "WriteonlyPublicProperty", true, false, true);

		}

		/// <summary>
		/// Looks up one member with the third argument fixed at false and checks the name, CanRead
		/// and CanWrite against the expected flags.
		/// </summary>
		private void TestAccessor(Type type, string name, bool onlyPublic, bool canRead, bool canWrite)
		{
			DataMemberAccessor accessor = DataUtilities.GetDataMemberAccessor(type, name, false, onlyPublic);

			FrameworkUnitTestAssertion.AssertNotNull(accessor, "Accessor not found.");

			FrameworkUnitTestAssertion.Assert(name.Equals(accessor.Name),
				"Fail : Incorrect accessor name. Expected name is {0} but received {1}", name, accessor.Name);

			FrameworkUnitTestAssertion.Assert(canRead == accessor.CanRead,
				"Fail : Incorrect accessor CanRead flag. Expected result is {0} but received {1}",
				canRead.ToString(), accessor.CanRead.ToString());

			FrameworkUnitTestAssertion.Assert(canWrite == accessor.CanWrite,
				"Fail : Incorrect accessor CanWrite flag. Expected result is {0} but received {1}",
				canWrite.ToString(), accessor.CanWrite.ToString());

		}

		/// <summary>
		/// The trailing true together with the attribute on TestDerivedChildClass should leave only
		/// the child's own property.
		/// </summary>
		public void TestForCutOffAttribute()
		{
			TestAccessors(
				DataUtilities.GetDataMemberAccessorsForClass(typeof(TestDerivedChildClass), false, false, true),
			"DerivedChildProperty");
		}

		/// <summary>
		/// Expects Family's three settable descriptions in order, each a list of PersonT, then
		/// writes a three-element PersonT[] through each member and reads back a PersonT[] of
		/// length 3.
		/// </summary>
		public void DifferentArrayStyles()
		{
			// The assertions index arrayDesc[0] to [2], so they depend on the order in which
			// GetDataDescriptions returns the members.
			DataDescription[] arrayDesc = DataUtilities.GetDataDescriptions(new DataDescription(typeof(Family), "fam"), DataDescriptionType.Settable);

			FrameworkUnitTestAssertion.Assert(arrayDesc.Length == 3, "should be 3");
			FrameworkUnitTestAssertion.Assert(arrayDesc[0].Type.GetTypeName() == typeof(PersonT).FullName, "should be person");
			FrameworkUnitTestAssertion.Assert(arrayDesc[0].IsList, "should be list");
			FrameworkUnitTestAssertion.Assert(arrayDesc[1].Type.GetTypeName() == typeof(PersonT).FullName, "should be person");
			FrameworkUnitTestAssertion.Assert(arrayDesc[1].IsList, "should be list");
			FrameworkUnitTestAssertion.Assert(arrayDesc[2].Type.GetTypeName() == typeof(PersonT).FullName, "should be person");
			FrameworkUnitTestAssertion.Assert(arrayDesc[2].IsList, "should be list");

			Family testFamily = new Family();

			DataUtilities.SetValue(testFamily, "People", new PersonT[] { new PersonT(), new PersonT(), new PersonT() });
			DataUtilities.SetValue(testFamily, "OtherPeople", new PersonT[] { new PersonT(), new PersonT(), new PersonT() });
			DataUtilities.SetValue(testFamily, "StillMorePeople", new PersonT[] { new PersonT(), new PersonT(), new PersonT() });

			object val1 = DataUtilities.GetValue(testFamily, "People");
			object val2 = DataUtilities.GetValue(testFamily, "OtherPeople");
			object val3 = DataUtilities.GetValue(testFamily, "StillMorePeople");

			FrameworkUnitTestAssertion.Assert(val1 is PersonT[], "should person list");
			FrameworkUnitTestAssertion.Assert(val2 is PersonT[], "should person list");
			FrameworkUnitTestAssertion.Assert(val3 is PersonT[], "should person list");

			FrameworkUnitTestAssertion.Assert((val1 as PersonT[]).Length == 3, "should have 3 people");
			FrameworkUnitTestAssertion.Assert((val2 as PersonT[]).Length == 3, "should have 3 people");
			FrameworkUnitTestAssertion.Assert((val3 as PersonT[]).Length == 3, "should have 3 people");

		}
	}
}
