namespace WelriFen.Parser
{
	using System;
	using System.Linq;

	/// <summary>
	/// This command abstract class provides functioanlity for custom parsers. Please review
	/// existing parsers for proper usage. The ParserRegistry has all of the semantics necessary
	/// to execute a custom parser. This particular architecture allows for instant parsing
	/// over bulk parsing, and the ability to add additional parsers that may be unique to
	/// a particular organization.
	/// </summary>
	public abstract class DataParser
	{
		/// <summary>
		/// The implementation of this parser.
		/// </summary>
		/// <param name="parseableText">the data to parse</param>
		/// <returns>A parsed object</returns>
		public abstract object Parse(string parseableText);
	}

    /// <summary>
    /// This default type creator uses the assembly at hand to create the types needed. If one
    /// wants to provide additional functionality, simply implement another <see cref="ITypeCreator"/>
    /// and register the type creator in the <see cref="TypeCreatorRegistry"/>.
    /// </summary>
    public class DefaultHL7TypeCreator : ITypeCreator
    {
        public Type GetTypeForName(string name)
        {
            // Passing true makes GetType throw for an unknown name rather than return null, so
            // CreateMessageFromType lands in its catch block.
            return this.GetType().Assembly.GetType(name, true);
        }

        public Type[] GetAllSegmentTypes()
        {
            // Only the assembly that holds this creator is scanned; segment types defined
            // elsewhere are not found.
            var segmentTypes = (from type in GetType().Assembly.GetTypes()
                                where type.IsSubclassOf(typeof(WelriFen.DataTypes.AbstractSegment))
                                select type).ToArray();
            return segmentTypes;
        }
    }

	/// <summary>
	/// This default MSHDataGenerator has methods for providing default MSH values for an MSH header.
	/// To use this, simply create an implementation of <see cref="IMSHDataGenerator"/>,
	/// and register it with the <see cref="MSHDataGeneratorRegistry"/>.
	/// </summary>
	public class DefaultMSHDataGenerator : IMSHDataGenerator
	{
		/// <summary>
		/// Gets the next control id for a control id header in the MSH segment. By default, a GUID is returned.
		/// </summary>
		/// <returns>a string representing the control id header</returns>
		public string GetNextControlId()
		{
			// A new GUID each call, so control ids do not repeat between calls.
			return Guid.NewGuid().ToString();
		}

		/// <summary>
		/// Gets the sending facility header for the MSH. By default, the text "HL7 Flow by Decisions" is returned.
		/// </summary>
		/// <returns>a string representing the sending facility header</returns>
		public string GetSendingFacility()
		{
			return "HL7 Flow by Decisions";
		}
	}
}
