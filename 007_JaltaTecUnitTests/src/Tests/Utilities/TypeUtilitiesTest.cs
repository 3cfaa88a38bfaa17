/*
 * Exercises TypeUtilities: public-type discovery, lookup by full name, value conversion through
 * ChangeType, and building namespace-alias strings, plus one run of a flow through FlowEngine.
 * Most conversion tests move objects between two copies of the same type names. One copy is the
 * compiled-in UTTypes classes, which the tests assert come from UTDataTypes2. The other is the
 * same names in UTDataTypes1.dll, loaded at run time from the test assembly's own folder. That
 * assembly lives in one static field that whichever test runs first fills, so the tests work in
 * any order. Passing conversions are checked by reading Name back through DataUtilities accessors,
 * and expected failures are recorded in a flag and asserted after the try block.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Reflection;
using TorveNor.Utilities.Data;

namespace JaltaTec.UnitTests.Tests.Utilities
{
	public class TypeUtilitiesTest : IUnitTest
	{
		/// <summary>
		/// Holds UTDataTypes1.dll once loaded; static so every test instance shares one Assembly
		/// object, which the identity comparisons against result.GetType().Assembly depend on. Each
		/// test loads it when still null, so no test relies on another having run first.
		/// </summary>
		private static System.Reflection.Assembly UTTypes1;
		/// <summary>
		/// The test checks only the first entry of the returned array, expecting the concrete class
		/// itself there; the length is not checked.
		/// </summary>
		public void TestFindAllPublicTypesForPublicClass()
		{
			System.Type[] types = TypeUtilities.FindAllPublicTypes(typeof(TestClassC));
			FrameworkUnitTestAssertion.Assert((types[0] == typeof (TestClassC)), "Fail. Expected type[0] = typeof (TestClassC). Received: {0}", types[0]);
		}
		/// <summary>
		/// Expects exactly two public types for the abstract class, so adding or removing a public
		/// type related to TestClassA changes this count.
		/// </summary>
		public void TestFindAllPublicTypesForAbstractClass()
		{
			System.Type[] types = TypeUtilities.FindAllPublicTypes(typeof(TestClassA));
			FrameworkUnitTestAssertion.Assert((types.Length == 2), "Fail. Expected type length = 2. Received: {0}", types.Length);
		}
		/// <summary>
		/// Same count of two as the abstract-class case, this time starting from an interface.
		/// </summary>
		public void TestFindAllPublicTypesForInterface()
		{
			System.Type[] types = TypeUtilities.FindAllPublicTypes(typeof(InterfaceA));
			FrameworkUnitTestAssertion.Assert((types.Length == 2), "Fail. Expected type length = 2. Received: {0}", types.Length);
		}
		/// <summary>
		/// Passes typeof(Nullable), the static helper class, not a null Type, and requires an empty
		/// array back.
		/// </summary>
		public void TestFindAllPublicTypesForNull()
		{
			System.Type[] types = TypeUtilities.FindAllPublicTypes(typeof(Nullable));
			FrameworkUnitTestAssertion.Assert((types.Length == 0), "Fail. Expected type length = 2. Received: {0}", types.Length);
		}

		/// <summary>
		/// Both name lookups pass true as the second argument and assert that the result is null
		/// for these namespace-qualified names.
		/// </summary>
		public void TestFindTypeByFullNameForParentClass()
		{
			System.Type returnType = TypeUtilities.FindTypeByFullName("TorveNor.Tests.TestClassA", true);
			FrameworkUnitTestAssertion.Assert((returnType == null), "Fail. Expected typeof(TestClassA) == type. Received: {0}", returnType);
		}

		public void TestFindTypeByFullNameForChildClass()
		{
			System.Type returnType = TypeUtilities.FindTypeByFullName("TorveNor.Tests.TestClassC", true);
			FrameworkUnitTestAssertion.Assert((returnType == null), "Fail. Expected typeof(TestClassC) == type. Received: {0}", returnType);
		}

		/// <summary>
		/// There is no assertion here: the test only requires both FlowEngine.Start calls to return
		/// without throwing. The same flow id is started twice with the key "aa", first holding a
		/// compiled-in Person and then a Person of the same name built from UTDataTypes1, so the
		/// flow receives two runtime types under one name.
		/// </summary>
		public void RunFlowWithTypeConversionIssues()
		{
			if (UTTypes1 == null)
			{
				// Assembly.Location gives the file path of this test assembly; its Directory is
				// where UTDataTypes1.dll is expected to sit beside it.
				FileInfo currentDir = new FileInfo(GetType().Assembly.Location);
				UTTypes1 = System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(currentDir.Directory.FullName, "UTDataTypes1.dll"));
			}
			var id = "812ce60d-bdbc-11e4-aadc-902b3460db21";
			// Registered before either flow is started, so both runs happen with this behavior in
			// effect.
			UnitTestController.AddBehavior(UnitTestBehavior.ConsoleOut, UnitTestBehavior.NoOp);
			FlowEngine.Start(
				FlowEngine.GetFlow(id),
				new FlowStateData(new KeyValuePair<string, object>("aa", new UTTypes.Person()))
			);

			// GetType returns null when the name is absent from the assembly, in which case
			// Activator.CreateInstance on the next line throws.
			System.Type type = UTTypes1.GetType("UTTypes.Person");
			FlowEngine.Start(FlowEngine.GetFlow(id),
				new FlowStateData(new KeyValuePair<string, object>("aa", System.Activator.CreateInstance(type)))
			);
		}

		/// <summary>
		/// A boxed int? with value 100 becomes a boxed int 100, so ChangeType sees a plain int and
		/// must produce a decimal, not a nullable.
		/// </summary>
		public void ChangeNullableIntToDecimal()
		{
			//GIVEN

			//WHEN
			int? input = 100;
			object result = TypeUtilities.ChangeType(input, typeof(decimal));

			// THEN
			FrameworkUnitTestAssertion.Assert(result is decimal, "result should be decimal");

		}
		/// <summary>
		/// Boxing an int? with no value gives a null reference, so ChangeType receives null and the
		/// test requires null back rather than decimal 0.
		/// </summary>
		public void ChangeNullNullableIntToDecimal()
		{
			//GIVEN

			//WHEN
			int? input = null;
			object result = TypeUtilities.ChangeType(input, typeof(decimal));

			// THEN
			FrameworkUnitTestAssertion.Assert(result == null, "result should be null");

		}
		
		/// <summary>
		/// The non-nullable baseline for the nullable cases above: int 100 must come back as a
		/// boxed decimal.
		/// </summary>
		public void ChangeIntToDecimal()
		{
			//GIVEN

			//WHEN
			int input = 100;
			object result = TypeUtilities.ChangeType(input, typeof(decimal));

			// THEN
			FrameworkUnitTestAssertion.Assert(result is decimal, "result should be decimal");

		}
		/// <summary>
		/// Element-wise conversion: {100, 200, 300} as int[] must come back typed as decimal[]; the
		/// values themselves are not compared.
		/// </summary>
		public void ChangeIntArrayToDecimal()
		{
			//GIVEN

			//WHEN
			int[] input = new int[] { 100, 200, 300 };
			object result = TypeUtilities.ChangeType(input, typeof(decimal[]));

			// THEN
			FrameworkUnitTestAssertion.Assert(result is decimal[], "result should be decimal Array");

		}

		/// <summary>
		/// WritablePerson from UTDataTypes2 is converted to the WritablePerson of UTDataTypes1.
		/// Only the result's assembly and its Name of "test" are checked; Age is set to 1 but never
		/// read back.
		/// </summary>
		public void CloneWritable()
		{
			//GIVEN
			UTTypes.WritablePerson input = new UTTypes.WritablePerson();
			input.Name = "test";
			input.Age = 1;
			if (UTTypes1 == null)
			{
				FileInfo currentDir = new FileInfo(GetType().Assembly.Location);
				UTTypes1 = System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(currentDir.Directory.FullName, "UTDataTypes1.dll"));
			}

			Type newType = UTTypes1.GetType("UTTypes.WritablePerson");

			//WHEN
			FrameworkUnitTestAssertion.Assert(UTTypes1 != null, "should have found assembly");
			// Reference comparison of Assembly objects; it holds because newType came from the
			// cached UTTypes1 instance.
			FrameworkUnitTestAssertion.Assert(newType.Assembly == UTTypes1, "should be from second assembly");
			// Confirms the compiled-in type really comes from the other assembly; if both sides
			// came from one assembly, the conversion would prove nothing about crossing
			// assemblies.
			FrameworkUnitTestAssertion.Assert(input.GetType().Assembly.FullName.Contains("UTDataTypes2"), "should be assembly 2");
			FrameworkUnitTestAssertion.Assert(newType.Assembly.FullName.Contains("UTDataTypes1"), "should be assembly 1");
			object result = TypeUtilities.ChangeType(input, newType);

			// THEN
			FrameworkUnitTestAssertion.Assert(result.GetType().Assembly == UTTypes1, "new data should be in new assembly");
			// The result's type is only known at run time, so Name is read through a reflection
			// accessor; for "test" to appear here, ChangeType must have carried the member value
			// across.
			FrameworkUnitTestAssertion.Assert(DataUtilities.GetDataMemberAccessor(result.GetType(), "Name").GetValue(result).ToString() == "test", "new data should have right value");

		}

		/// <summary>
		/// Same round trip as CloneWritable, for the SerializablePerson variant of the type.
		/// </summary>
		public void CloneSerializalbe()
		{
			//GIVEN
			UTTypes.SerializablePerson input = new UTTypes.SerializablePerson();
			input.Name = "test";
			input.Age = 1;
			if (UTTypes1 == null)
			{
				FileInfo currentDir = new FileInfo(GetType().Assembly.Location);
				UTTypes1 = System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(currentDir.Directory.FullName, "UTDataTypes1.dll"));
			}

			Type newType = UTTypes1.GetType("UTTypes.SerializablePerson");

			//WHEN
			FrameworkUnitTestAssertion.Assert(UTTypes1 != null, "should have found assembly");
			FrameworkUnitTestAssertion.Assert(input.GetType().Assembly.FullName.Contains("UTDataTypes2"), "should be assembly 2");
			FrameworkUnitTestAssertion.Assert(newType.Assembly.FullName.Contains("UTDataTypes1"), "should be assembly 1");
			FrameworkUnitTestAssertion.Assert(newType.Assembly == UTTypes1, "should be from second assembly");

			// The input is a UTDataTypes2 instance and newType belongs to UTDataTypes1, so a plain
			// cast between the two would fail.
			object result = TypeUtilities.ChangeType(input, newType);

			// THEN
			FrameworkUnitTestAssertion.Assert(result.GetType().Assembly == UTTypes1, "new data should be in new assembly");
			FrameworkUnitTestAssertion.Assert(DataUtilities.GetDataMemberAccessor(result.GetType(), "Name").GetValue(result).ToString() == "test", "new data should have right value");

		}

		/// <summary>
		/// Same round trip again, for the BasicPerson variant.
		/// </summary>
		public void CloneBasic()
		{
			//GIVEN
			UTTypes.BasicPerson input = new UTTypes.BasicPerson();
			input.Name = "test";
			input.Age = 1;
			if (UTTypes1 == null)
			{
				FileInfo currentDir = new FileInfo(GetType().Assembly.Location);
				UTTypes1 = System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(currentDir.Directory.FullName, "UTDataTypes1.dll"));
			}

			Type newType = UTTypes1.GetType("UTTypes.BasicPerson");

			//WHEN
			FrameworkUnitTestAssertion.Assert(UTTypes1 != null, "should have found assembly");
			FrameworkUnitTestAssertion.Assert(newType.Assembly == UTTypes1, "should be from second assembly");
			FrameworkUnitTestAssertion.Assert(input.GetType().Assembly.FullName.Contains("UTDataTypes2"), "should be assembly 2");
			FrameworkUnitTestAssertion.Assert(newType.Assembly.FullName.Contains("UTDataTypes1"), "should be assembly 1");

			// Success is judged by the result's assembly and the Name value read back below.
			object result = TypeUtilities.ChangeType(input, newType);

			// THEN
			FrameworkUnitTestAssertion.Assert(result.GetType().Assembly == UTTypes1, "new data should be in new assembly");
			FrameworkUnitTestAssertion.Assert(DataUtilities.GetDataMemberAccessor(result.GetType(), "Name").GetValue(result).ToString() == "test", "new data should have right value");

		}

		/// <summary>
		/// Array form of CloneWritable: a two-element WritablePerson[] must become an array of the
		/// UTDataTypes1 element type.
		/// </summary>
		public void CloneWritableArray()
		{
			//GIVEN
			UTTypes.WritablePerson input = new UTTypes.WritablePerson();
			input.Name = "test";
			input.Age = 1;
			if (UTTypes1 == null)
			{
				FileInfo currentDir = new FileInfo(GetType().Assembly.Location);
				UTTypes1 = System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(currentDir.Directory.FullName, "UTDataTypes1.dll"));
			}

			List<UTTypes.WritablePerson> workingValue = new List<UTTypes.WritablePerson>();
			// The same instance is added twice, so the source array holds two references to one
			// object.
			workingValue.Add(input); workingValue.Add(input);
			// MakeArrayType builds WritablePerson[] over the loaded element type; Type.Assembly of
			// an array type reports its element type's assembly, which the next assertions rely
			// on.
			Type newType = UTTypes1.GetType("UTTypes.WritablePerson").MakeArrayType();

			//WHEN
			FrameworkUnitTestAssertion.Assert(UTTypes1 != null, "should have found assembly");
			FrameworkUnitTestAssertion.Assert(newType.Assembly == UTTypes1, "should be from second assembly");

			FrameworkUnitTestAssertion.Assert(input.GetType().Assembly.FullName.Contains("UTDataTypes2"), "should be assembly 2");
			FrameworkUnitTestAssertion.Assert(newType.Assembly.FullName.Contains("UTDataTypes1"), "should be assembly 1");
			object result = TypeUtilities.ChangeType(workingValue.ToArray(), newType);

			// THEN
			FrameworkUnitTestAssertion.Assert(result.GetType().Assembly == UTTypes1, "new data should be in new assembly");
			// Only the array shape and its assembly are checked; element count and contents are
			// not compared.
			FrameworkUnitTestAssertion.Assert(result is Array, "new data should be an array");

		}

		/// <summary>
		/// Array form of CloneSerializalbe, with the same two-references-to-one-instance input.
		/// </summary>
		public void CloneSerializalbeArray()
		{
			//GIVEN
			UTTypes.SerializablePerson input = new UTTypes.SerializablePerson();
			input.Name = "test";
			input.Age = 1;
			if (UTTypes1 == null)
			{
				FileInfo currentDir = new FileInfo(GetType().Assembly.Location);
				UTTypes1 = System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(currentDir.Directory.FullName, "UTDataTypes1.dll"));
			}

			List<UTTypes.SerializablePerson> workingValue = new List<UTTypes.SerializablePerson>();
			workingValue.Add(input); workingValue.Add(input);
			Type newType = UTTypes1.GetType("UTTypes.SerializablePerson").MakeArrayType();

			//WHEN
			FrameworkUnitTestAssertion.Assert(UTTypes1 != null, "should have found assembly");
			FrameworkUnitTestAssertion.Assert(newType.Assembly == UTTypes1, "should be from second assembly");
			FrameworkUnitTestAssertion.Assert(input.GetType().Assembly.FullName.Contains("UTDataTypes2"), "should be assembly 2");
			FrameworkUnitTestAssertion.Assert(newType.Assembly.FullName.Contains("UTDataTypes1"), "should be assembly 1");
			// The source is SerializablePerson[] from UTDataTypes2; the target is the loaded
			// SerializablePerson[].
			object result = TypeUtilities.ChangeType(workingValue.ToArray(), newType);

			// THEN
			FrameworkUnitTestAssertion.Assert(result.GetType().Assembly == UTTypes1, "new data should be in new assembly");
			FrameworkUnitTestAssertion.Assert(result is Array, "new data should be an array");

		}

		/// <summary>
		/// Array form of CloneBasic, built the same way as the other array cases.
		/// </summary>
		public void CloneBasicArray()
		{
			//GIVEN
			UTTypes.BasicPerson input = new UTTypes.BasicPerson();
			input.Name = "test";
			input.Age = 1;
			if (UTTypes1 == null)
			{
				FileInfo currentDir = new FileInfo(GetType().Assembly.Location);
				UTTypes1 = System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(currentDir.Directory.FullName, "UTDataTypes1.dll"));
			}

			List<UTTypes.BasicPerson> workingValue = new List<UTTypes.BasicPerson>();
			workingValue.Add(input); workingValue.Add(input);
			Type newType = UTTypes1.GetType("UTTypes.BasicPerson").MakeArrayType();

			//WHEN
			FrameworkUnitTestAssertion.Assert(UTTypes1 != null, "should have found assembly");
			FrameworkUnitTestAssertion.Assert(newType.Assembly == UTTypes1, "should be from second assembly");
			FrameworkUnitTestAssertion.Assert(input.GetType().Assembly.FullName.Contains("UTDataTypes2"), "should be assembly 2");
			FrameworkUnitTestAssertion.Assert(newType.Assembly.FullName.Contains("UTDataTypes1"), "should be assembly 1");
			// Result checks below cover only its assembly and that it is an array.
			object result = TypeUtilities.ChangeType(workingValue.ToArray(), newType);

			// THEN
			FrameworkUnitTestAssertion.Assert(result.GetType().Assembly == UTTypes1, "new data should be in new assembly");
			FrameworkUnitTestAssertion.Assert(result is Array, "new data should be an array");

		}

		/// <summary>
		/// Person carries a nested Address and a Child[] array, so the conversion has to rebuild
		/// nested members and an array member, not just top-level fields.
		/// </summary>
		public void CloneSingleToDifferentStructure()
		{
			//GIVEN
			UTTypes.Person input = new UTTypes.Person();
			input.Address = new UTTypes.Address() { City = "Chesapeake" };
			input.Children = new UTTypes.Child[] { new UTTypes.Child() { Age = 12 } };
			if (UTTypes1 == null)
			{
				FileInfo currentDir = new FileInfo(GetType().Assembly.Location);
				UTTypes1 = System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(currentDir.Directory.FullName, "UTDataTypes1.dll"));
				// Runs only when this test is the one that loads the assembly, so on other
				// orderings this check is skipped.
				FrameworkUnitTestAssertion.Assert(typeof(UTTypes.Person).Assembly.FullName != UTTypes1.FullName, "should be different assembly");
			}

			Type newType = UTTypes1.GetType("UTTypes.Person");

			//WHEN
			FrameworkUnitTestAssertion.Assert(UTTypes1 != null, "should have found assembly");
			FrameworkUnitTestAssertion.Assert(newType.Assembly == UTTypes1, "should be from second assembly");
			FrameworkUnitTestAssertion.Assert(input.GetType().Assembly.FullName.Contains("UTDataTypes2"), "should be assembly 2");
			FrameworkUnitTestAssertion.Assert(newType.Assembly.FullName.Contains("UTDataTypes1"), "should be assembly 1");
			// Only the top-level result assembly is asserted; the nested City of "Chesapeake" and
			// the child Age of 12 are not read back.
			object result = TypeUtilities.ChangeType(input, newType);

			// THEN
			FrameworkUnitTestAssertion.Assert(result.GetType().Assembly == UTTypes1, "new data should be in new assembly");

		}


		/// <summary>
		/// Two references to the same nested Person are converted as Person[] into the loaded
		/// Person[].
		/// </summary>
		public void CloneArrayToDifferentStructure()
		{
			//GIVEN
			UTTypes.Person input = new UTTypes.Person();
			input.Address = new UTTypes.Address() { City = "Chesapeake" };
			input.Children = new UTTypes.Child[] { new UTTypes.Child() { Age = 12 } };
			if (UTTypes1 == null)
			{
				FileInfo currentDir = new FileInfo(GetType().Assembly.Location);
				UTTypes1 = System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(currentDir.Directory.FullName, "UTDataTypes1.dll"));
			}

			List<UTTypes.Person> workingValue = new List<UTTypes.Person>();
			workingValue.Add(input); workingValue.Add(input);
			Type newType = UTTypes1.GetType("UTTypes.Person");

			//WHEN
			FrameworkUnitTestAssertion.Assert(UTTypes1 != null, "should have found assembly");
			FrameworkUnitTestAssertion.Assert(newType.Assembly == UTTypes1, "should be from second assembly");
			FrameworkUnitTestAssertion.Assert(input.GetType().Assembly.FullName.Contains("UTDataTypes2"), "should be assembly 2");
			FrameworkUnitTestAssertion.Assert(newType.Assembly.FullName.Contains("UTDataTypes1"), "should be assembly 1");
			// MakeArrayType turns the loaded element type into the array target here, rather than
			// when newType is assigned.
			object result = TypeUtilities.ChangeType(workingValue.ToArray(), newType.MakeArrayType());

			// THEN
			FrameworkUnitTestAssertion.Assert(result.GetType().Assembly == UTTypes1, "new data should be in new assembly");
		}


		/// <summary>
		/// Expects ChangeType to throw when a Person is asked to become an Address, a type with a
		/// different structure.
		/// </summary>
		public void CloneSingleToDifferentStructureUnsafe()
		{
			//GIVEN
			UTTypes.Person input = new UTTypes.Person();
			input.Address = new UTTypes.Address() { City = "Chesapeake" };
			input.Children = new UTTypes.Child[] { new UTTypes.Child() { Age = 12 } };
			if (UTTypes1 == null)
			{
				FileInfo currentDir = new FileInfo(GetType().Assembly.Location);
				UTTypes1 = System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(currentDir.Directory.FullName, "UTDataTypes1.dll"));
			}

			Type newType = UTTypes1.GetType("UTTypes.Person");

			//WHEN
			FrameworkUnitTestAssertion.Assert(UTTypes1 != null, "should have found assembly");
			FrameworkUnitTestAssertion.Assert(newType.Assembly == UTTypes1, "should be from second assembly");
			FrameworkUnitTestAssertion.Assert(input.GetType().Assembly.FullName.Contains("UTDataTypes2"), "should be assembly 2");
			FrameworkUnitTestAssertion.Assert(newType.Assembly.FullName.Contains("UTDataTypes1"), "should be assembly 1");


			// Stays false if ChangeType throws, so reaching the check below with true means the
			// conversion wrongly succeeded.
			bool worked = false;
			try
			{

				TypeUtilities.ChangeType(input, typeof(UTTypes.Address));
				// THEN
				worked = true;
			}
			catch (Exception) { }
			// Kept outside the try so the empty catch cannot absorb whatever the failing assertion
			// raises.
			if (worked)
				FrameworkUnitTestAssertion.AssertAlways("should have throw exception");
		}


		/// <summary>
		/// A single Person converted to Address[] must throw: both the element type and
		/// single-versus-array shape differ.
		/// </summary>
		public void CloneArrayToDifferentStructureUnsafe()
		{
			//GIVEN
			UTTypes.Person input = new UTTypes.Person();
			input.Address = new UTTypes.Address() { City = "Chesapeake" };
			input.Children = new UTTypes.Child[] { new UTTypes.Child() { Age = 12 } };
			if (UTTypes1 == null)
			{
				FileInfo currentDir = new FileInfo(GetType().Assembly.Location);
				UTTypes1 = System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(currentDir.Directory.FullName, "UTDataTypes1.dll"));
			}

			List<UTTypes.Person> workingValue = new List<UTTypes.Person>();
			workingValue.Add(input); workingValue.Add(input);
			Type newType = UTTypes1.GetType("UTTypes.Person");

			//WHEN
			FrameworkUnitTestAssertion.Assert(UTTypes1 != null, "should have found assembly");
			FrameworkUnitTestAssertion.Assert(newType.Assembly == UTTypes1, "should be from second assembly");
			FrameworkUnitTestAssertion.Assert(input.GetType().Assembly.FullName.Contains("UTDataTypes2"), "should be assembly 2");
			FrameworkUnitTestAssertion.Assert(newType.Assembly.FullName.Contains("UTDataTypes1"), "should be assembly 1");

			bool worked = false;
			try
			{
				// The source is one object but the target is an array type.
				TypeUtilities.ChangeType(input, typeof(UTTypes.Address[]));
				worked = true;
			}
			catch (Exception) { }
			// Same pattern as above: the flag is tested after the catch so an unexpected success
			// is reported.
			if (worked)
				FrameworkUnitTestAssertion.AssertAlways("should have throw exception");
		}



		/// <summary>
		/// Same element type, wrong shape: converting one Person into Person[] must throw rather
		/// than wrap it in a one-element array.
		/// </summary>
		public void CloneSingleToDifferentStructureUnsafeArrayDifference()
		{
			//GIVEN
			UTTypes.Person input = new UTTypes.Person();
			input.Address = new UTTypes.Address() { City = "Chesapeake" };
			input.Children = new UTTypes.Child[] { new UTTypes.Child() { Age = 12 } };
			if (UTTypes1 == null)
			{
				FileInfo currentDir = new FileInfo(GetType().Assembly.Location);
				UTTypes1 = System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(currentDir.Directory.FullName, "UTDataTypes1.dll"));
			}

			Type newType = UTTypes1.GetType("UTTypes.Person");

			//WHEN
			FrameworkUnitTestAssertion.Assert(UTTypes1 != null, "should have found assembly");
			FrameworkUnitTestAssertion.Assert(newType.Assembly == UTTypes1, "should be from second assembly");
			FrameworkUnitTestAssertion.Assert(input.GetType().Assembly.FullName.Contains("UTDataTypes2"), "should be assembly 2");
			FrameworkUnitTestAssertion.Assert(newType.Assembly.FullName.Contains("UTDataTypes1"), "should be assembly 1");


			bool worked = false;
			try
			{

				// typeof(UTTypes.Person[]) names the compiled-in type, so only the
				// array-versus-single difference is under test.
				TypeUtilities.ChangeType(input, typeof(UTTypes.Person[]));
				// THEN
				worked = true;
			}
			catch (Exception) { }
			if (worked)
				FrameworkUnitTestAssertion.AssertAlways("should have throw exception");
		}


		/// <summary>
		/// Reverse shape mismatch: a two-element Person[] converted to a single Person must throw
		/// rather than take the first element.
		/// </summary>
		public void CloneArrayToDifferentStructureUnsafeArrayDifference()
		{
			//GIVEN
			UTTypes.Person input = new UTTypes.Person();
			input.Address = new UTTypes.Address() { City = "Chesapeake" };
			input.Children = new UTTypes.Child[] { new UTTypes.Child() { Age = 12 } };
			if (UTTypes1 == null)
			{
				FileInfo currentDir = new FileInfo(GetType().Assembly.Location);
				UTTypes1 = System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(currentDir.Directory.FullName, "UTDataTypes1.dll"));
			}

			List<UTTypes.Person> workingValue = new List<UTTypes.Person>();
			workingValue.Add(input); workingValue.Add(input);
			Type newType = UTTypes1.GetType("UTTypes.Person");

			//WHEN
			FrameworkUnitTestAssertion.Assert(UTTypes1 != null, "should have found assembly");
			FrameworkUnitTestAssertion.Assert(newType.Assembly == UTTypes1, "should be from second assembly");
			FrameworkUnitTestAssertion.Assert(input.GetType().Assembly.FullName.Contains("UTDataTypes2"), "should be assembly 2");
			FrameworkUnitTestAssertion.Assert(newType.Assembly.FullName.Contains("UTDataTypes1"), "should be assembly 1");

			bool worked = false;
			try
			{
				// The source is a two-element array holding one instance twice; the target is the
				// non-array compiled-in Person.
				TypeUtilities.ChangeType(workingValue.ToArray(), typeof(UTTypes.Person));
				worked = true;
			}
			catch (Exception) { }
			if (worked)
				FrameworkUnitTestAssertion.AssertAlways("should have throw exception");
		}

		/// <summary>
		/// The alias is the namespace followed by a fixed suffix, and array types share their
		/// element's alias. For typeof(string), namespace System gives
		/// System__UniqueGeneratedNamespace; the aliased reference then adds the type name, giving
		/// System__UniqueGeneratedNamespace.String, and string[] keeps its [] at the end.
		/// </summary>
		public void NamespaceAlaisTranslation()
		{
			FrameworkUnitTestAssertion.Assert(TypeUtilities.MakeNamespaceAlias(typeof(string)) == "System__UniqueGeneratedNamespace", "Expecting System__UniqueGeneratedNamespace");
			FrameworkUnitTestAssertion.Assert(TypeUtilities.MakeNamespaceAlias(typeof(string[])) == "System__UniqueGeneratedNamespace", "Expecting (for array)System__UniqueGeneratedNamespace");
			FrameworkUnitTestAssertion.Assert(TypeUtilities.GetAliasedReference(typeof(string)) == "System__UniqueGeneratedNamespace.String", "Expecting System__UniqueGeneratedNamespace.String");
			FrameworkUnitTestAssertion.Assert(TypeUtilities.GetAliasedReference(typeof(string[])) == "System__UniqueGeneratedNamespace.String[]", "Expecting System__UniqueGeneratedNamespace.String[]");
			// From the name form "System.String" the same alias is built, so FullName strings and
			// Type objects must map to identical text, including the trailing [] from
			// "System.String[]".
			FrameworkUnitTestAssertion.Assert(TypeUtilities.GetAliasedReferenceFromName(typeof(string).FullName) == "System__UniqueGeneratedNamespace.String", "Expecting (from name) System__UniqueGeneratedNamespace.String");
			FrameworkUnitTestAssertion.Assert(TypeUtilities.GetAliasedReferenceFromName(typeof(string[]).FullName) == "System__UniqueGeneratedNamespace.String[]", "Expecting (from name) System__UniqueGeneratedNamespace.String[]");
		}
	}
}
