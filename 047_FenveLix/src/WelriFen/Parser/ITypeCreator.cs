/*
 * Declares lookup of a .NET Type by name, and retrieval of all segment types.
 */
using System;

namespace WelriFen.Parser {
	/// <summary>
	/// Defines an interface that gets a type for a given name.
	/// </summary>
	public interface ITypeCreator {
		Type GetTypeForName(string name);

		Type[] GetAllSegmentTypes();
	}
}
