/*
 * Builds an ADT_A01 in code with only an MSH sending facility set, renders it as ER7 text for
 * version 2.7, and checks how the MSH line starts and ends.
 */
using System;
using WelriFen;
using WelriFen.Parser;
using TorveNor.Utilities.FrameworkUnitTests;
using WelriFen.DataTypes;
using FenveLix;

namespace HL7UnitTests
{
	public class HL7CreateER7Tests : IUnitTest
	{
		public void TestGetSimpleER7()
		{
			ADT_A01 adt = new ADT_A01();
			adt.MSH = new MSH();
			adt.MSH.SendingFacility = new HD { UniversalID = "Test123" };
			HL7ParserOptions options = new HL7ParserOptions();
			options.Version = HL7Version.v27;
			string ER7 = adt.GetER7( options );
			FrameworkUnitTestAssertion.AssertNotNull( ER7, "ER7 version string should not be null." );
			// Expected start: MSH, the field separator, the encoding characters ^~\& (one
			// backslash once the C# escape is applied), an empty sending application, then the
			// facility with its first component empty and Test123 in the second.
			FrameworkUnitTestAssertion.Assert( ER7.StartsWith( "MSH|^~\\&||^Test123|||" ), "MSH does not start with correct format." );
			// Version v27 is written as "2.7", followed by one separator for each MSH field after
			// it, all empty.
			FrameworkUnitTestAssertion.Assert( ER7.EndsWith( "|2.7|||||||||||||" ), "MSH does not end with correct format." );
		}
	}
}
