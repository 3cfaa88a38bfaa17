/*
 * Checks how dynamic objects convert to and from the registered native types Person and Address.
 * Each dynamic object names its type by a full type-name string and holds its members as an array
 * of named DataPair values, which may be plain values, native instances, nested dynamic objects or
 * arrays of them. The conversion tests register both types, build such an object, pass it to
 * EnsureClientSideData, ToObject, ToObject<Person> or DecisionsTypeHelper.ChangeType, and assert
 * on the shape of the result. The last test works against the data-structure service and the
 * database instead: it clears leftovers, saves a leased structure with two properties, reads it
 * back, asks its type for defined properties and removes what it created.
 */
using System;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities.Data;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.DataStructure;

namespace JaltaTec.UnitTests.Design
{
    /// <summary>
    /// The purpose of this test file is to do indepth test of the type conversion and Dynamic Object manipulation
    /// </summary>
    public class TypeConversionTests : IUnitTest
    {
        /// <summary>
        /// Test EnsureClientSideData extension method
        /// </summary>
        public void EnsureClientData()
        {
            // Registration comes before any object is built, and every conversion test repeats it,
            // so a test does not rely on another test having run first. The NativeTypeName strings
            // assigned below are the FullName of these same two types.
            TypeUtilities.RegisterNativeType(typeof(Person));
            TypeUtilities.RegisterNativeType(typeof(Address));

            DynamicObject obj = new DynamicObject();
            // The dynamic object records its type only as this full-name string, not as a Type, so
            // the string must match the registered type exactly.
            obj.NativeTypeName = typeof(Person).FullName;
            // The pairs mix a string, a plain Address instance rather than a DynamicObject, and a
            // bool. The Address pair is the case under test, because it is the only value that
            // needs converting into a nested dynamic object.
            obj.Data = new DataPair[]
            {
                new DataPair ("Name", "John"),
                new DataPair( "Address" , new Address() { City = "Norfolk"}),
                new DataPair( "CoolPerson" , true)
            };

            // Only the returned object is inspected from here on. Whether obj itself is also
            // changed is not checked by this test.
            DynamicObject result = obj.EnsureClientSideData();

            FrameworkUnitTestAssertion.Assert(result.Data != null, "Processed Object is Null");
            // FirstOrDefault returns null when no pair is named exactly "Address", for example if
            // conversion dropped or renamed it. The next assertion reports that case before
            // anything reads from the pair.
            DataPair addressDP = result.Data.FirstOrDefault(dp => dp.Name == "Address");
            FrameworkUnitTestAssertion.Assert(addressDP != null, "Address DataPair not found");
            FrameworkUnitTestAssertion.Assert(addressDP.OutputValue != null, "Address DataPair Output Value");
            // The check uses exact type equality through GetType(), so a subclass of DynamicObject
            // would fail it just as an unconverted Address would.
            FrameworkUnitTestAssertion.Assert(addressDP.OutputValue.GetType() == typeof(DynamicObject), "Address DataPair Output Value as not been converted to Dynamic Object");

            // The check is by position: the converted Address data must list City as its first
            // pair. A converter that emitted members in another order would fail here even if City
            // were present.
            FrameworkUnitTestAssertion.Assert(((DynamicObject)addressDP.OutputValue).Data[0].Name == "City", "Data in Address Dynamic Object is incorrect");
            // The 'as string' cast gives null for a value that is not a string, so a wrong value
            // type fails the comparison instead of throwing an InvalidCastException.
            FrameworkUnitTestAssertion.Assert(((DynamicObject)addressDP.OutputValue).Data[0].OutputValue as string == "Norfolk", "Data in Address Dynamic Object is incorrect");
        }

        /// <summary>
        /// Test EnsureClientSideData extension method when dynamic object has values in it that are not specified in the ndt
        /// The method should not crash in these cases
        /// </summary>
        public void EnsureClientWhenDynamicObjectHasServerOnlyMembers()
        {
            // Person and Address are registered again because each test must be able to run on its
            // own.
            TypeUtilities.RegisterNativeType(typeof(Person));
            TypeUtilities.RegisterNativeType(typeof(Address));

            DynamicObject obj = new DynamicObject();
            obj.NativeTypeName = typeof(Person).FullName;
            // The Person input again carries a native Address instance under "Address" next to
            // simple string and bool values.
            obj.Data = new DataPair[]
            {
                new DataPair ("Name", "John"),
                new DataPair( "Address" , new Address() { City = "Norfolk"}),
                new DataPair( "CoolPerson" , true)
            };

            // Nothing catches an exception here, so any exception thrown during conversion ends
            // the test as a failure before the assertions below run.
            DynamicObject result = obj.EnsureClientSideData();

            FrameworkUnitTestAssertion.Assert(result.Data != null, "Processed Object is Null");
            // A null from this lookup means the converted data has no pair named "Address"; the
            // following assertion stops the test in that case.
            DataPair addressDP = result.Data.FirstOrDefault(dp => dp.Name == "Address");
            FrameworkUnitTestAssertion.Assert(addressDP != null, "Address DataPair not found");
            FrameworkUnitTestAssertion.Assert(addressDP.OutputValue != null, "Address DataPair Output Value");
            // The Address instance must come back as a DynamicObject, not as the original Address
            // object.
            FrameworkUnitTestAssertion.Assert(addressDP.OutputValue.GetType() == typeof(DynamicObject), "Address DataPair Output Value as not been converted to Dynamic Object");

            // As above, City is expected as the first pair of the nested object's data.
            FrameworkUnitTestAssertion.Assert(((DynamicObject)addressDP.OutputValue).Data[0].Name == "City", "Data in Address Dynamic Object is incorrect");
            FrameworkUnitTestAssertion.Assert(((DynamicObject)addressDP.OutputValue).Data[0].OutputValue as string == "Norfolk", "Data in Address Dynamic Object is incorrect");
        }

        /// <summary>
        /// Test EnsureClientSideData extension method
        /// </summary>
        public void EnsureClientWithArrays()
        {
            // Registering both types first covers the element type Address as well as the outer
            // Person.
            TypeUtilities.RegisterNativeType(typeof(Person));
            TypeUtilities.RegisterNativeType(typeof(Address));

            DynamicObject obj = new DynamicObject();
            obj.NativeTypeName = typeof(Person).FullName;
            // Addresses holds a native Address array of two elements, with a different City in
            // each, instead of a single instance. This exercises the converter on a collection
            // value.
            obj.Data = new DataPair[]
            {
                new DataPair ("Name", "John"),
                new DataPair( "Addresses" , new Address[] {
                    new Address() { City = "Norfolk"},
                    new Address() { City = "Mumbai"}
                }),
            };

            // The same extension method has to convert each element of the array, not just single
            // nested values.
            DynamicObject result = obj.EnsureClientSideData();

            FrameworkUnitTestAssertion.Assert(result.Data != null, "Processed Object is Null");
            DataPair addressesDP = result.Data.FirstOrDefault(dp => dp.Name == "Addresses");
            FrameworkUnitTestAssertion.Assert(addressesDP != null, "Addresses DataPair not found");
            FrameworkUnitTestAssertion.Assert(addressesDP.OutputValue != null, "Addresses DataPair Output Value");
            // The whole array must become exactly DynamicObject[]. An object[] holding dynamic
            // objects, or an unconverted Address[], would both fail this equality check.
            FrameworkUnitTestAssertion.Assert(addressesDP.OutputValue.GetType() == typeof(DynamicObject[]), "Addresses DataPair Output Value as not been converted to Dynamic Object");
            // A length of 2 shows that every source element produced one converted element; the
            // count is fixed by the two Address instances above.
            FrameworkUnitTestAssertion.Assert(((DynamicObject[])addressesDP.OutputValue).Length == 2, "Addresses Data Pair output value does not have the correct no of items");
            // Only the first element is inspected. With the source order kept, it holds City
            // "Norfolk"; the "Mumbai" element is never checked.
            FrameworkUnitTestAssertion.Assert(((DynamicObject[])addressesDP.OutputValue)[0].Data[0].Name == "City", "Value of the First Array Item is incorrect");
            FrameworkUnitTestAssertion.Assert(((DynamicObject[])addressesDP.OutputValue)[0].Data[0].OutputValue as string == "Norfolk", "Value of the First Array Item is incorrect");
        }

        /// <summary>
        /// Test EnsureClientSideData extension method
        /// </summary>
        public void EnsureClientWithArraysOfDynamicObjects()
        {
            // Both types are registered again, so the type names set on the nested objects can
            // refer to them.
            TypeUtilities.RegisterNativeType(typeof(Person));
            TypeUtilities.RegisterNativeType(typeof(Address));

            DynamicObject obj = new DynamicObject();
            obj.NativeTypeName = typeof(Person).FullName;
            // Here the nested values are already dynamic objects, each with its own
            // NativeTypeName. The test therefore checks that values in client-side form pass
            // through unchanged in shape.
            obj.Data = new DataPair[]
            {
                new DataPair ("Name", "Dana"),
                new DataPair( "Addresses" , new DynamicObject []{
                    new DynamicObject()
                    {
                        // Each nested object names Address by full name, the same string form used
                        // for the outer Person.
                        NativeTypeName = typeof(Address).FullName,
                        Data = new DataPair[]
                        {
                           new DataPair("City" , "SS")
                        }
                    },
                    new DynamicObject()
                    {
                        NativeTypeName = typeof(Address).FullName,
                        Data = new DataPair[]
                        {
                           new DataPair("City" , "SS")
                        }
                    }
                }),
                new DataPair("Address" , new DynamicObject()
                {
                    NativeTypeName = typeof(Address).FullName,
                    Data = new DataPair[]
                        {
                           new DataPair("City" , "SS")
                        }
                }
                )
            };

            // The input already holds dynamic objects where the earlier tests held native
            // instances.
            DynamicObject result = obj.EnsureClientSideData();

            FrameworkUnitTestAssertion.Assert(result.Data != null, "Processed Object is Null");
            DataPair addressesDP = result.Data.FirstOrDefault(dp => dp.Name == "Addresses");
            FrameworkUnitTestAssertion.Assert(addressesDP != null, "Addresses DataPair not found");
            FrameworkUnitTestAssertion.Assert(addressesDP.OutputValue != null, "Addresses DataPair Output Value");
            // The array of dynamic objects must keep the exact type DynamicObject[] after
            // processing.
            FrameworkUnitTestAssertion.Assert(addressesDP.OutputValue.GetType() == typeof(DynamicObject[]), "Addresses DataPair Output Value as not been converted to Dynamic Object");
            // The element count of 2 must survive processing; both source elements carry City
            // "SS".
            FrameworkUnitTestAssertion.Assert(((DynamicObject[])addressesDP.OutputValue).Length == 2, "Addresses Data Pair output value does not have the correct no of items");
            FrameworkUnitTestAssertion.Assert(((DynamicObject[])addressesDP.OutputValue)[0].Data[0].Name == "City", "Value of the First Array Item is incorrect");
            // The City value of the first element must pass through as the same string "SS".
            FrameworkUnitTestAssertion.Assert(((DynamicObject[])addressesDP.OutputValue)[0].Data[0].OutputValue as string == "SS", "Value of the First Array Item is incorrect");
        }

        /// <summary>
        /// Test converting complex type to a dynamic object
        /// </summary>
        public void ComplexTypeToDynamicObject()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("missing test");
            TypeUtilities.RegisterNativeType(typeof(Person));
            TypeUtilities.RegisterNativeType(typeof(Address));

            Person person = new Person();
            person.Name = "John";
            person.Address = new Address() { City = "Mumbai" };
            person.CoolPerson = true;
        }

        /// <summary>
        /// Test converting complex type to a dynamic object using a given ComplexMemberDefinition
        /// </summary>
        public void ComplexTypeToDynamicObjectWithDefinition()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("missing test");

        }

        /// <summary>
        /// Test converting dynamic object to complex type using a type member definition
        /// </summary>
        public void DynamicObjectToComplexTypeWithDefinition()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("missing test");
        }

        /// <summary>
        /// Test converting dynamic object to complex type using a type member definition
        /// That has nulls in it
        /// </summary>
        public void DynamicObjectToComplexTypeWithNulls()
        {
            // Conversion here runs in the opposite direction, from dynamic object to native
            // Person, so both target types are registered first.
            TypeUtilities.RegisterNativeType(typeof(Person));
            TypeUtilities.RegisterNativeType(typeof(Address));

            // test and obj point to the same instance after the assignment below. Setting Data
            // through test therefore also sets it on obj.
            DynamicObject test;

            DynamicObject obj = new DynamicObject();
            obj.NativeTypeName = typeof(Person).FullName;
            test = obj;
            // Every member value is null, including the complex Address and the Addresses array.
            // This checks that null values go through conversion without being dereferenced.
            test.Data = new DataPair[]
            {
                new DataPair("Name" , null) ,
                new DataPair("Addresses" , null) ,
                new DataPair("Address" , null)

        };

            // The target type is passed as a DecisionsNativeType wrapping Person, and this call
            // uses three arguments. The result is typed object, so it is checked with 'is' and
            // 'as' below.
            object result = DecisionsTypeHelper.ChangeType(test, new DecisionsNativeType(typeof(Person)), true);

            FrameworkUnitTestAssertion.Assert(result != null, "no object produced");
            FrameworkUnitTestAssertion.Assert(result is Person, "should be person");
            // A null Address pair must leave the property null rather than filled with a default
            // Address instance.
            FrameworkUnitTestAssertion.Assert((result as Person).Address == null, "should not have address");
            // A null Addresses pair must likewise leave the array property null, not empty.
            FrameworkUnitTestAssertion.Assert((result as Person).Addresses == null, "should not have addresses");

            // The second case builds a new object and assigns it to test first. obj is then
            // pointed at it, so both variables refer to the new instance.
            test = new DynamicObject();
            test.NativeTypeName = typeof(Person).FullName;
            obj = test;
            // Addresses is now an empty DynamicObject array instead of null. This is used to check
            // that conversion keeps the difference between "no array" and "an array with no
            // items".
            test.Data = new DataPair[]
            {
                new DataPair("Name" , null) ,
                new DataPair("Addresses" , new DynamicObject[0]) ,
                new DataPair("Address" , null)
            };

            // The call is the same as the first case; only the Addresses value differs.
            result = DecisionsTypeHelper.ChangeType(test, new DecisionsNativeType(typeof(Person)), true);

            FrameworkUnitTestAssertion.Assert(result != null, "no object produced");
            FrameworkUnitTestAssertion.Assert(result is Person, "should be person");
            FrameworkUnitTestAssertion.Assert((result as Person).Address == null, "should not have address");
            // Together with the null case above, this requires an empty input array to produce a
            // non-null Person array.
            FrameworkUnitTestAssertion.Assert((result as Person).Addresses != null, "should have addresses");
            // The converted array must have length 0, matching the zero-length input.
            FrameworkUnitTestAssertion.Assert((result as Person).Addresses.Length == 0, "should not have data in addresses");
       
        }

        /// <summary>
        /// Test converting dynamic object to complex type using a type member definition
        /// </summary>
        public void DynamicObjectToComplexTypeWithInvalidConversions()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("missing test");
        }

        /// <summary>
        /// Test converting dynamic object to complex type using a type member definition
        /// </summary>
        public void DynamicObjectToComplexTypeWithBuiltInType()
        {
            // ToObject() is called below with no type argument, so the NativeTypeName strings on
            // the root and on every nested object are the only type information given to the
            // conversion.
            TypeUtilities.RegisterNativeType(typeof(Person));
            TypeUtilities.RegisterNativeType(typeof(Address));

            DynamicObject test;

            DynamicObject obj = new DynamicObject();
            obj.NativeTypeName = typeof(Person).FullName;
            test = obj;
            // Addresses and Address hold typed dynamic objects, each with a City pair of "SS".
            test.Data = new DataPair[]{
                new DataPair ("Name", "Dana"),
                new DataPair( "Addresses" , new DynamicObject []{
                    new DynamicObject()
                    {
                        NativeTypeName = typeof(Address).FullName,
                        Data = new DataPair[]
                        {
                           new DataPair("City" , "SS")
                        }
                    },
                    new DynamicObject()
                    {
                        NativeTypeName = typeof(Address).FullName,
                        Data = new DataPair[]
                        {
                           new DataPair("City" , "SS")
                        }
                    }
                }),
                new DataPair("Address" , new DynamicObject()
                {
                    NativeTypeName = typeof(Address).FullName,
                    Data = new DataPair[]
                        {
                           new DataPair("City" , "SS")
                        }
                }
                )
            };

            // The extension method with no type argument must build a Person from the root's
            // NativeTypeName and its nested Address values from their own type names.
            object result = obj.ToObject();

            FrameworkUnitTestAssertion.Assert(result != null, "no object produced");
            FrameworkUnitTestAssertion.Assert(result is Person, "should be person");
            // Address must be filled from the nested dynamic object, not left null.
            FrameworkUnitTestAssertion.Assert((result as Person).Address != null, "should have address");
            FrameworkUnitTestAssertion.Assert((result as Person).Address.City == "SS", "should have address that is filled in");
            FrameworkUnitTestAssertion.Assert((result as Person).Addresses != null, "should have addresses");
            // Only a non-zero length is required here, although the input has two elements.
            FrameworkUnitTestAssertion.Assert((result as Person).Addresses.Length != 0, "should have addresses");
            // The first converted Address must carry City "SS".
            FrameworkUnitTestAssertion.Assert((result as Person).Addresses[0].City == "SS", "should should be filled in");
        }

        /// <summary>
        /// Test converting dynamic object to complex type using a type member definition
        /// </summary>
        public void DynamicObjectToComplexTypeWithTypeHelper()
        {
            // Unlike the previous test, no object in this input sets NativeTypeName, neither the
            // root nor any nested object.
            TypeUtilities.RegisterNativeType(typeof(Person));
            TypeUtilities.RegisterNativeType(typeof(Address));

            DynamicObject test;

            DynamicObject obj = new DynamicObject();
            test = obj;
            test.Data = new DataPair[]{
                new DataPair ("Name", "Dana"),
                new DataPair( "Addresses" , new DynamicObject []{
                    new DynamicObject()
                    {
                        // These nested objects hold only data, with no type name.
                        Data = new DataPair[]
                        {
                           new DataPair("City" , "SS")
                        }
                    },
                    new DynamicObject()
                    {
                        Data = new DataPair[]
                        {
                           new DataPair("City" , "SS")
                        }
                    }
                }),
                new DataPair("Address" , new DynamicObject()
                {
                    Data = new DataPair[]
                        {
                           new DataPair("City" , "SS")
                        }
                }
                )
            };

            // The generic argument supplies Person as the target. The assertions below then
            // require the untyped nested values to become Address instances, which leaves Person's
            // member types as the only source of type information.
            object result = obj.ToObject<Person>();

            FrameworkUnitTestAssertion.Assert(result != null, "no object produced");
            FrameworkUnitTestAssertion.Assert(result is Person, "should be person");
            // The untyped nested object under "Address" must still produce a non-null Address.
            FrameworkUnitTestAssertion.Assert((result as Person).Address != null, "should have address");
            FrameworkUnitTestAssertion.Assert((result as Person).Address.City == "SS", "should have address that is filled in");
            FrameworkUnitTestAssertion.Assert((result as Person).Addresses != null, "should have addresses");
            FrameworkUnitTestAssertion.Assert((result as Person).Addresses.Length != 0, "should have addresses");
            // Elements of the untyped array must convert too, with City carried over.
            FrameworkUnitTestAssertion.Assert((result as Person).Addresses[0].City == "SS", "should should be filled in");
        }

        /// <summary>
        /// Builds the same untyped input as the previous test but calls ToObject() with no type
        /// argument. With no type on the object and none supplied by the caller, the test expects
        /// the call to throw.
        /// </summary>
        public void DynamicObjectToComplexTypeWithTypeHelperShouldFail()
        {
            TypeUtilities.RegisterNativeType(typeof(Person));
            TypeUtilities.RegisterNativeType(typeof(Address));

            DynamicObject test;

            DynamicObject obj = new DynamicObject();
            test = obj;
            // Every object here, root and nested, lacks a NativeTypeName, just as in the
            // generic-argument test.
            test.Data = new DataPair[]{
                new DataPair ("Name", "Dana"),
                new DataPair( "Addresses" , new DynamicObject []{
                    new DynamicObject()
                    {
                        Data = new DataPair[]
                        {
                           new DataPair("City" , "SS")
                        }
                    },
                    new DynamicObject()
                    {
                        Data = new DataPair[]
                        {
                           new DataPair("City" , "SS")
                        }
                    }
                }),
                new DataPair("Address" , new DynamicObject()
                {
                    Data = new DataPair[]
                        {
                           new DataPair("City" , "SS")
                        }
                }
                )
            };

            // This would fail since data objects do not have the data to specify what they are

            try
            {
                // Only whether the call throws matters; the result is never read. Any exception
                // type counts as success, because the catch block below returns.
                object result = obj.ToObject();
            }
            catch (Exception)
            {
                // This should fail
                return;
            }

            // This line is reached only when ToObject returned normally, and AssertAlways then
            // fails the test unconditionally.
            FrameworkUnitTestAssertion.AssertAlways("Should have failed with no type defined");
        }

        /// <summary>
        /// Test converting dynamic object to complex type using no types
        /// </summary>
        public void DynamicObjectToComplexTypeWithoutTypes()
        {
            // Untyped input again, this time converted through DecisionsTypeHelper.ChangeType
            // instead of the extension methods.
            TypeUtilities.RegisterNativeType(typeof(Person));
            TypeUtilities.RegisterNativeType(typeof(Address));

            DynamicObject test;

            DynamicObject obj = new DynamicObject();
            test = obj;
            test.Data = new DataPair[]{
                new DataPair ("Name", "Dana"),
                new DataPair( "Addresses" , new DynamicObject []{
                    new DynamicObject()
                    {
                        Data = new DataPair[]
                        {
                           new DataPair("City" , "SS")
                        }
                    },
                    new DynamicObject()
                    {
                        Data = new DataPair[]
                        {
                           new DataPair("City" , "SS")
                        }
                    }
                }),
                new DataPair("Address" , new DynamicObject()
                {
                    Data = new DataPair[]
                        {
                           new DataPair("City" , "SS")
                        }
                }
                )
            };

            // This call passes false as a fourth argument, which the three-argument calls
            // elsewhere do not pass. The assertions expect a full Person with filled nested
            // Address values even though no object names its type, so the Person target given here
            // is what types them.
            object result = DecisionsTypeHelper.ChangeType(test, new DecisionsNativeType(typeof(Person)), true, false);

            FrameworkUnitTestAssertion.Assert(result != null, "no object produced");
            FrameworkUnitTestAssertion.Assert(result is Person, "should be person");
            // Nested untyped objects must resolve to Address and carry City "SS".
            FrameworkUnitTestAssertion.Assert((result as Person).Address != null, "should have address");
            FrameworkUnitTestAssertion.Assert((result as Person).Address.City == "SS", "should have address that is filled in");
            FrameworkUnitTestAssertion.Assert((result as Person).Addresses != null, "should have addresses");
            FrameworkUnitTestAssertion.Assert((result as Person).Addresses.Length != 0, "should have addresses");
            FrameworkUnitTestAssertion.Assert((result as Person).Addresses[0].City == "SS", "should should be filled in");
        }

        /// <summary>
        /// Test converting dynamic object to complex type using a type member definition
        /// </summary>
        public void DynamicObjectToComplexType()
        {
            // Fully typed input converted through ChangeType with three arguments, the typed
            // counterpart of the untyped test above.
            TypeUtilities.RegisterNativeType(typeof(Person));
            TypeUtilities.RegisterNativeType(typeof(Address));

            DynamicObject test;

            // Root and nested objects all carry NativeTypeName, so their type names agree with the
            // Person target passed to ChangeType.
            DynamicObject obj = new DynamicObject();
            obj.NativeTypeName = typeof(Person).FullName;
            test = obj;
            test.Data = new DataPair[]{
                new DataPair ("Name", "Dana"),
                new DataPair( "Addresses" , new DynamicObject []{
                    new DynamicObject()
                    {
                        NativeTypeName = typeof(Address).FullName,
                        Data = new DataPair[]
                        {
                           new DataPair("City" , "SS")
                        }
                    },
                    new DynamicObject()
                    {
                        NativeTypeName = typeof(Address).FullName,
                        Data = new DataPair[]
                        {
                           new DataPair("City" , "SS")
                        }
                    }
                }),
                new DataPair("Address" , new DynamicObject()
                {
                    NativeTypeName = typeof(Address).FullName,
                    Data = new DataPair[]
                        {
                           new DataPair("City" , "SS")
                        }
                }
                )
            };

            // The explicit target and the object's own type name both say Person.
            object result = DecisionsTypeHelper.ChangeType(test, new DecisionsNativeType(typeof(Person)), true);

            FrameworkUnitTestAssertion.Assert(result != null, "no object produced");
            FrameworkUnitTestAssertion.Assert(result is Person, "should be person");
            // The typed nested Address object must come back as a non-null Address.
            FrameworkUnitTestAssertion.Assert((result as Person).Address != null, "should have address");
            FrameworkUnitTestAssertion.Assert((result as Person).Address.City == "SS", "should have address that is filled in");
            FrameworkUnitTestAssertion.Assert((result as Person).Addresses != null, "should have addresses");
            FrameworkUnitTestAssertion.Assert((result as Person).Addresses.Length != 0, "should have addresses");
            // The first element of the typed array must have City "SS", like the single Address.
            FrameworkUnitTestAssertion.Assert((result as Person).Addresses[0].City == "SS", "should should be filled in");

        }

        /// <summary>
        /// Test converting dynamic object to complex type array without types
        /// </summary>
        public void DynamicObjectToComplexTypeWithoutTypesArray()
        {
            // Untyped input again, this time converted as elements of an array.
            TypeUtilities.RegisterNativeType(typeof(Person));
            TypeUtilities.RegisterNativeType(typeof(Address));

            DynamicObject test;

            // obj has no NativeTypeName, so only the target type passed below names Person.
            DynamicObject obj = new DynamicObject();
            test = obj;
            test.Data = new DataPair[]{
                new DataPair ("Name", "Dana"),
                new DataPair( "Addresses" , new DynamicObject []{
                    new DynamicObject()
                    {
                        Data = new DataPair[]
                        {
                           new DataPair("City" , "SS")
                        }
                    },
                    new DynamicObject()
                    {
                        Data = new DataPair[]
                        {
                           new DataPair("City" , "SS")
                        }
                    }
                }),
                new DataPair("Address" , new DynamicObject()
                {
                    Data = new DataPair[]
                        {
                           new DataPair("City" , "SS")
                        }
                }
                )
            };

            // The same obj instance appears three times in the input array, and true is passed as
            // the fourth argument. The result must be an Array with one converted element per
            // entry, so three references give three items even though they share one source
            // object.
            object result = DecisionsTypeHelper.ChangeType(new DynamicObject[] { obj, obj, obj }, new DecisionsNativeType(typeof(Person)), true, true);

            FrameworkUnitTestAssertion.Assert(result != null, "no object produced");
            FrameworkUnitTestAssertion.Assert(result is Array, "should be an array");
            // A length of 3 means each array entry was converted separately; repeated references
            // to the same object are not collapsed into one.
            FrameworkUnitTestAssertion.Assert((result as Array).Length == 3, "should have 3 items");
            // Only the first element's type is checked; its members are not inspected.
            FrameworkUnitTestAssertion.Assert((result as Array).GetValue(0) is Person, "first item should be a person");
      
        }

        /// <summary>
        /// Test converting dynamic object to complex type array 
        /// </summary>
        public void DynamicObjectToComplexTypeArray()
        {
            // Typed counterpart of the array test above: here the root and all nested objects name
            // their types.
            TypeUtilities.RegisterNativeType(typeof(Person));
            TypeUtilities.RegisterNativeType(typeof(Address));

            DynamicObject test;

            DynamicObject obj = new DynamicObject();
            // The root names Person as well as the target argument below.
            obj.NativeTypeName = typeof(Person).FullName;
            test = obj;
            test.Data = new DataPair[]{
                new DataPair ("Name", "Dana"),
                new DataPair( "Addresses" , new DynamicObject []{
                    new DynamicObject()
                    {
                        NativeTypeName = typeof(Address).FullName,
                        Data = new DataPair[]
                        {
                           new DataPair("City" , "SS")
                        }
                    },
                    new DynamicObject()
                    {
                        NativeTypeName = typeof(Address).FullName,
                        Data = new DataPair[]
                        {
                           new DataPair("City" , "SS")
                        }
                    }
                }),
                new DataPair("Address" , new DynamicObject()
                {
                    NativeTypeName = typeof(Address).FullName,
                    Data = new DataPair[]
                        {
                           new DataPair("City" , "SS")
                        }
                }
                )
            };

            // As in the untyped array test, one instance is repeated three times, and true is
            // passed as the fourth argument.
            object result = DecisionsTypeHelper.ChangeType(new DynamicObject[] { obj, obj, obj }, new DecisionsNativeType(typeof(Person)), true, true);

            FrameworkUnitTestAssertion.Assert(result != null, "no object produced");
            FrameworkUnitTestAssertion.Assert(result is Array, "should be an array");
            // One result element is expected per input entry, which gives 3 here.
            FrameworkUnitTestAssertion.Assert((result as Array).Length == 3, "should have 3 items");
            // The first element must be a Person; as before, its contents are not checked.
            FrameworkUnitTestAssertion.Assert((result as Array).GetValue(0) is Person, "first item should be a person");

        }

        /// <summary>
        /// Test converting dynamic object to complex type using a type member definition
        /// when the dynamic objects contain properties the type does not have
        /// </summary>
        public void DynamicObjectToComplexTypeWithExtraProperties()
        {
            // Each level of this input carries an "Extra" pair with no matching member. The test
            // requires conversion to go on and fill the members that do match.
            TypeUtilities.RegisterNativeType(typeof(Person));
            TypeUtilities.RegisterNativeType(typeof(Address));

            DynamicObject test;

            DynamicObject obj = new DynamicObject();
            obj.NativeTypeName = typeof(Person).FullName;
            test = obj;
            // The root has Name and Extra; the nested objects have City and Extra.
            test.Data = new DataPair[]{
                new DataPair ("Name", "Dana"),
                new DataPair("Extra" , "Dana"),
                new DataPair( "Addresses" , new DynamicObject []{
                    new DynamicObject()
                    {
                        // Extra is added inside the array elements as well, so unknown pairs are
                        // exercised both on single nested objects and on array elements.
                        NativeTypeName = typeof(Address).FullName,
                        Data = new DataPair[]
                        {
                           new DataPair("City" , "SS"),
                           new DataPair("Extra" , "Dana")
                        }
                    },
                    new DynamicObject()
                    {
                        NativeTypeName = typeof(Address).FullName,
                        Data = new DataPair[]
                        {
                           new DataPair("City" , "SS"),
                           new DataPair("Extra" , "Dana")
                        }
                    }
                }),
                new DataPair("Address" , new DynamicObject()
                {
                    NativeTypeName = typeof(Address).FullName,
                    Data = new DataPair[]
                        {
                            new DataPair("City" , "SS"),
                            new DataPair("Extra" , "Dana")
                        }
                }
                )
            };

            // The call uses the four-argument form with false, on typed input. Nothing catches an
            // exception here, so a throw on the unknown pairs fails the test.
            object result = DecisionsTypeHelper.ChangeType(test, new DecisionsNativeType(typeof(Person)), true, false);

            FrameworkUnitTestAssertion.Assert(result != null, "no object produced");
            FrameworkUnitTestAssertion.Assert(result is Person, "should be person");
            // Unknown pairs must not prevent the known Address member from being filled.
            FrameworkUnitTestAssertion.Assert((result as Person).Address != null, "should have address");
            FrameworkUnitTestAssertion.Assert((result as Person).Address.City == "SS", "should have address that is filled in");
            FrameworkUnitTestAssertion.Assert((result as Person).Addresses != null, "should have addresses");
            FrameworkUnitTestAssertion.Assert((result as Person).Addresses.Length != 0, "should have addresses");
            // The array elements must also keep City "SS" despite their Extra pairs.
            FrameworkUnitTestAssertion.Assert((result as Person).Addresses[0].City == "SS", "should should be filled in");
        }

        /// <summary>
        /// Test retrieving member editors with data with superclass
        /// </summary>
        public void TestGetDefinedPropertiesWithSuperClass()
        {
            // This fixed folder id is stored on the new structure as its EntityFolderID.
            string folderId = "865d90f6-59e3-11e4-8d5b-002713cdf0f6";

            string nameSpace = "UnitTests.DataStructuresTesting";
            // The same name identifies the structure in the service and is also passed to
            // GetTableNameFromTypeName to find its database table.
            string name = "TmpTest_LeasedEntity_ForProperties";

            // Remove existing
            var existing = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), nameSpace, name) as LeasedDataStructure;
            // A structure left over from an earlier run is removed first, so the add below always
            // starts from an absent structure.
            if (existing != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), nameSpace, name);

            // Remove table if exist from previous runs
            if (TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), 
                TorveNor.Data.ORMapper.ORMEntityAttribute.GetTableNameFromTypeName(name)))
            {
                // The table is checked and dropped on its own, apart from removing the structure,
                // so a table left behind by an earlier run is also cleared.
                TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(),
                    TorveNor.Data.ORMapper.ORMEntityAttribute.GetTableNameFromTypeName(name));
            }

            // Create leased structure
            LeasedDataStructure tmp = new LeasedDataStructure();

            // The structure is placed under the fixed folder id declared above.
            tmp.EntityFolderID = folderId;

            // The structure is marked as being added, since the preceding steps made sure it does
            // not exist yet.
            tmp.IsAddMode = true;
            tmp.DataTypeName = name;
            tmp.DataTypeNameSpace = nameSpace;

            // Two members, one text and one number, define the properties that the read-back check
            // below counts.
            DefinedMemberEditor[] members = new DefinedMemberEditor[]{
                new DefinedMemberEditor()
                {
                    RelationshipName = "text1",
                    FieldType = DefinedFieldType.Text
                },
                new DefinedMemberEditor()
                {
                    RelationshipName = "number1",
                    FieldType = DefinedFieldType.Number
                }
            };

            // The structure's properties are exactly these two editors.
            tmp.Properties = members;

            // Save the leased data structure
            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), tmp);

            // Get the newly created data structure
            LeasedDataStructure getResult = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), nameSpace, name) as LeasedDataStructure;
            // AssertNotNull runs before any member of getResult is read; this lookup uses the same
            // service call and arguments as the removal step above.
            FrameworkUnitTestAssertion.AssertNotNull(getResult, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(getResult.DataTypeName == name, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(getResult.DataTypeNameSpace == nameSpace, "The data structure has a wrong namespace");
            // The stored property count must equal the two members assigned before saving.
            FrameworkUnitTestAssertion.Assert(getResult.Properties.Length == 2, "The data structure has a wrong number of properties");


            // Get defined properties with wrappers
            var type = DataStructureService.GetDecisionsTypeByFullName(tmp.DataTypeFullName);
            // The cast throws an InvalidCastException if the type found by full name is not a
            // DecisionsDefinedType. The argument true requests the defined properties in their
            // wrapped form.
            var result = ((DecisionsDefinedType)type).GetDefinedProperties(true);


            //Remove the data structure at the end
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), nameSpace, name) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), nameSpace, name);

            // Remove table
            if (TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(),
                TorveNor.Data.ORMapper.ORMEntityAttribute.GetTableNameFromTypeName(name)))
            {
                // Cleanup mirrors the setup: the structure and then its table are removed only if
                // they exist. A failed assertion above skips this cleanup; the removal at the
                // start of the test then clears the leftovers on the next run.
                TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(),
                    TorveNor.Data.ORMapper.ORMEntityAttribute.GetTableNameFromTypeName(name));
            }
        }

    }
}
