/*
 * Tests for the Type extension methods IsNullable and CanBeNull, with each array element asserted
 * separately and the failure message naming the type. IsNullable is expected to be true only for
 * Nullable<T> types. CanBeNull is expected to be true for Nullable<T> and for reference types.
 */
using System;
using System.Collections.Generic;

using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Utilities {
    public class TypeExtensionsTests : IUnitTest {
		#region Tests
		public void IsNullable() {
			Type[] types = new Type[] {
				typeof(int?),
				typeof(DateTime?),
				typeof(double?),
				typeof(bool?),
				typeof(int?)
			};

			Array.ForEach(types, (type) => FrameworkUnitTestAssertion.Assert(type.IsNullable(), $"{type} is NOT nullable"));
		}

		/// <summary>
		/// Reference types such as string and List&lt;string&gt; are expected to be false here,
		/// even though they accept null.
		/// </summary>
		public void IsNotNullable() {
			Type[] types = new Type[] {
				typeof(string),
				typeof(List<string>),
				typeof(Account),
				typeof(int),
				typeof(DateTime),
				typeof(bool),
				typeof(List<int>),
				typeof(Type),
			};

			Array.ForEach(types, type => FrameworkUnitTestAssertion.Assert(!type.IsNullable(), $"{type} is nullable"));
		}

		public void CanBeNull() {
			Type[] types = new Type[] {
				typeof(int?),
				typeof(DateTime?),
				typeof(double?),
				typeof(string),
				typeof(List<string>),
				typeof(Account),
				typeof(List<int>),
				typeof(Type),
				typeof(int?)
			};

			Array.ForEach(types, type => FrameworkUnitTestAssertion.Assert(type.CanBeNull(), $"{type} can NOT be null"));
		}

		/// <summary>
		/// Plain value types are the only types expected to be unable to hold null.
		/// </summary>
		public void CanNotBeNull() {
			Type[] types = new Type[] {
				typeof(int),
				typeof(double),
				typeof(DateTime),
				typeof(TimeSpan),
				typeof(bool),
			};

			Array.ForEach(types, type => FrameworkUnitTestAssertion.Assert(!type.CanBeNull(), $"{type} can be null"));
		}
		#endregion
	}
}
