/*
 * Runs the HL7 parser over one inline message and many embedded sample messages. Each test parses
 * text into an Envelope and checks the first message's MSH message code and concrete class before
 * reading fields from its segments and groups. Loose inputs are parsed with ParserMode.Tolerant
 * and the rest with default options. Two tests cover failure: one must see
 * SegmentRequiredException, and one loops over every embedded resource ending in .out and turns
 * that exception into a failed assertion that names the resource.
 */
using WelriFen;
using WelriFen.DataTypes;
using WelriFen.Generated.AbstractMessage;
using FenveLix;
using WelriFen.Parser;
using TorveNor.Utilities.FrameworkUnitTests;
using System;

namespace HL7UnitTests
{
	public class HL7ParserTests : IUnitTest
	{
		/// <summary>
		/// Parses an inline ADT^A11 version 2.4 message with CRLF segment breaks in tolerant mode.
		/// Nothing is asserted, so the test passes whenever Parse returns without throwing.
		/// </summary>
		public void A11ADTTest()
		{
			string message = "MSH|^~\\&|HQ|E||MCM|201410201459||ADT^A11|090787900P1088163201|P|2.4\r\nEVN|A01|201410201459|201410201459|PAT|TESTUSER\r\nPID|||1003^^^MRN^MR~2103^^^EID^PI|2103^^^EID|SAMPLE^ALEX^A^||19640927|M||AA|100 MAIN ST^^SPRINGFIELD^MI^49000-0001^US^H||(555)010-0001|(555)010-0002|ENG|S|BAH|1003|900-00-0001|\r\nNK1|01|SAMPLE^CHRIS^|ASC|200 OAK AVE^^RIVERTON^ME^04000-0002^US^H^^SL|(555)010-0003|(555)010-0003|1||||||||M|19451125||||ENG|||||BAH||||||||||AA\r\nPV1|||ADMIT|E|||1234^Doctor^Pat||8888^Physician^Lee|CADLY||||7||N|1234^Doctor^Pat|OBS|1003|MED01||||||||||||||||||||||||201410201459|\r\nPV2||6||||||201410201459\r\nAL1|01||^MILK ALLERGY||BLISTERS|\r\nDG1|01||^LEUKEMIA|\r\nPR1|||BT^Blood Transfusion|Blood Transfusion|201410201459\r\nIN1|001|ABC||AMERICAN FAMILY INSURANCE|300 ELM RD^^LAKESIDE^ND^58000-0003|AGENT^TERRY|(555)010-0004^PRN^^^^^|21402||101302|EMPLOYER|||||SAMPLE^ALEX^|SEL|19640927|100 MAIN ST^^SPRINGFIELD^MI^49000-0001|||1||||||||||||||ABD0023452";

			HL7ParserOptions options = new HL7ParserOptions();
			options.ParserMode = ParserMode.Tolerant;
			Envelope env = HL7Parser.Parse( message, options );
		}

		public void TestMultiMessageEnvelope()
		{
			// The three constructor flags match those in ParseSimpleORU, and tolerant mode is set
			// after construction.
			HL7ParserOptions options = new HL7ParserOptions( false, true, true );
			options.ParserMode = ParserMode.Tolerant;
			Envelope env = HL7Parser.Parse( FileHelper.GetMessageFromResource( "HL7UnitTests.Messages.msgALL.er7" ), options);

			FrameworkUnitTestAssertion.Assert( env != null, "Envelope should not be null" );
			// In C#, == on two strings compares their characters, so this checks the message code
			// by value.
			FrameworkUnitTestAssertion.Assert( "ADT" == env.HL7Messages[0].MSH.MessageType.MessageCode, "Message should be ADT but is not." );
			// The is check also accepts a class derived from ADT_A04, which is looser than the
			// exact-type check in the DOB tests.
			FrameworkUnitTestAssertion.Assert( env.HL7Messages[ 0 ] is ADT_A04, "Message should be an ADT^A04 but is not." );
			// MessageCount covers the whole envelope, so the resource must hold exactly ten
			// messages for this test to pass.
			FrameworkUnitTestAssertion.Assert( 10 == env.MessageCount, "There should have been 10 messages in the envelope." );
		}

		public void ParseSimpleADT()
		{
			Envelope env = HL7Parser.Parse( FileHelper.GetMessageFromResource( "HL7UnitTests.Messages.ADTA04.txt" ) );

			FrameworkUnitTestAssertion.Assert( env != null, "Envelope should be not be null." );
			FrameworkUnitTestAssertion.Assert( "ADT" == env.HL7Messages[0].MSH.MessageType.MessageCode, "Message should be an ADT but is not." );
			FrameworkUnitTestAssertion.Assert( env.HL7Messages[0] is ADT_A04, "Message should be an ADT^A04" );

			// PV1 is checked for null before VisitNumber is read, so a missing segment fails with
			// this message instead of a NullReferenceException.
			FrameworkUnitTestAssertion.AssertNotNull( ((ADT_A04) env.HL7Messages[0]).PV1, "The PV1 should not be null.");
			FrameworkUnitTestAssertion.Assert( "2688684" == ((ADT_A04) env.HL7Messages[0]).PV1.VisitNumber.ID, "The visit number should be 2688684" );
			FrameworkUnitTestAssertion.AssertNotNull( ((ADT_A04) env.HL7Messages[0]).PID, "The PID should not be null." );
			// PatientName repeats, and [0] is its first repetition. The given name sits directly
			// on it, while the surname is nested one level down under FamilyName.
			FrameworkUnitTestAssertion.Assert( "JOHN" == ((ADT_A04) env.HL7Messages[0]).PID.PatientName[0].GivenName, "Patient first name should be John but isn't." );
			FrameworkUnitTestAssertion.Assert( "DOE" == ((ADT_A04) env.HL7Messages[0]).PID.PatientName[0].FamilyName.Surname, "Patient surname should be DOE but is not." );
			FrameworkUnitTestAssertion.AssertNotNull( ((ADT_A04) env.HL7Messages[0]).NK1, "NK1 is null but should not be." );
		}

		public void ParseOwnSurname()
		{
			Envelope env = HL7Parser.Parse( FileHelper.GetMessageFromResource( "HL7UnitTests.Messages.ADTA04WithOwnSurname.txt" ) );

			FrameworkUnitTestAssertion.Assert( env != null, "Envelope should be not be null." );
			FrameworkUnitTestAssertion.Assert( "ADT" == env.HL7Messages[0].MSH.MessageType.MessageCode, "Message should be an ADT but is not." );
			FrameworkUnitTestAssertion.Assert( env.HL7Messages[0] is ADT_A04, "Message should be an ADT^A04" );
			FrameworkUnitTestAssertion.AssertNotNull( ((ADT_A04) env.HL7Messages[0]).PID, "The PID should not be null." );
			FrameworkUnitTestAssertion.Assert( "JOHN" == ((ADT_A04) env.HL7Messages[0]).PID.PatientName[0].GivenName, "Patient first name should be John but isn't." );
			FrameworkUnitTestAssertion.Assert( "DOE" == ((ADT_A04) env.HL7Messages[0]).PID.PatientName[0].FamilyName.Surname, "Patient surname should be DOE but is not." );
			// OwnSurname is a second part of FamilyName beside Surname, so this resource must fill
			// both parts.
			FrameworkUnitTestAssertion.Assert( "JONES" == ((ADT_A04) env.HL7Messages[0]).PID.PatientName[0].FamilyName.OwnSurname, "Patient own surname should be JONES but is not." );

		}

		public void ParseSimpleDFT()
		{
			Envelope env = HL7Parser.Parse( FileHelper.GetMessageFromResource( "HL7UnitTests.Messages.DFTP03.txt" ) );

			FrameworkUnitTestAssertion.Assert( env != null, "Message should not be null, but currently is." );
			FrameworkUnitTestAssertion.Assert( "DFT" == env.HL7Messages[0].MSH.MessageType.MessageCode, "Message is not a DFT and it should be" );

			FrameworkUnitTestAssertion.Assert( env.HL7Messages[0] is DFT_P03, "Message should be a DFT^P03" );
			// FINANCIAL is an array of groups; the checks below read only the FT1 segment of the
			// first group.
			FINANCIAL_DFT_P03[] finGroups = ((DFT_P03) env.HL7Messages[0]).FINANCIAL;
			FrameworkUnitTestAssertion.AssertNotNull( finGroups, "Financial group should not be null." );
			FrameworkUnitTestAssertion.AssertNotNull( finGroups[0].FT1, "FT1 segment should not be null." );
			FrameworkUnitTestAssertion.Assert( finGroups[0].FT1.TransactionCode.Identifier == "10120", "FT1 ID is not ok." );
		}

		public void ParseADTA08WrongVersion()
		{
			// Parsed with default options; the test only checks that the result is still typed as
			// ADT_A08.
			Envelope env = HL7Parser.Parse( FileHelper.GetMessageFromResource( "HL7UnitTests.Messages.ADTA08from25.txt" ) );
			FrameworkUnitTestAssertion.Assert( env != null, "Envelope is not null" );
			FrameworkUnitTestAssertion.Assert( "ADT" == env.HL7Messages[0].MSH.MessageType.MessageCode, "Message is not an ADT" );
			FrameworkUnitTestAssertion.Assert( env.HL7Messages[0] is ADT_A08, "Message is not an ADT^A08" );
		}

		public void ParseSimpleORU( )
		{
			HL7ParserOptions options = new HL7ParserOptions( false, true, true );
			options.ParserMode = ParserMode.Tolerant;
			Envelope env = HL7Parser.Parse( FileHelper.GetMessageFromResource( "HL7UnitTests.Messages.ORU.txt" ), options );
			FrameworkUnitTestAssertion.Assert( env != null, "Message envelope is not null" );
			FrameworkUnitTestAssertion.Assert( "ORU" == env.HL7Messages[0].MSH.MessageType.MessageCode, "Message type should be ORU but is not." );
			FrameworkUnitTestAssertion.Assert( env.HL7Messages[0] is ORU_R01, "Message is an ORU^R01 but is not." );
		}

		public void ParseSimpleMFN()
		{
			Envelope env = HL7Parser.Parse( FileHelper.GetMessageFromResource( "HL7UnitTests.Messages.MFN.txt" ) );
			FrameworkUnitTestAssertion.Assert( env != null, "Message envelope should not be null." );
			FrameworkUnitTestAssertion.Assert( "MFN" == env.HL7Messages[0].MSH.MessageType.MessageCode, "Message type should be an MFN but is not." );
		}

		/// <summary>
		/// Passes only when Parse throws SegmentRequiredException. Any other exception escapes and
		/// ends the test, and a normal return falls through to the unconditional assertion below.
		/// </summary>
		public void FailDFTWithoutFT1()
		{
			try
			{
				Envelope env = HL7Parser.Parse( FileHelper.GetMessageFromResource( "HL7UnitTests.Messages.DFTP03NOFT1.txt" ) );
			}
			catch ( SegmentRequiredException )
			{
				// Returning here skips the AssertAlways call, which is reached only when Parse
				// returns normally.
				return;
			}
			FrameworkUnitTestAssertion.AssertAlways( "Required segment did not trip the parser, but should have." );
		}

		/// <summary>
		/// Walks every manifest resource name in the test class's assembly and parses only those
		/// ending in .out. For example, a name ending in .501.out is parsed in tolerant mode, while
		/// one ending in .600.out uses default options.
		/// </summary>
		public void TestABunchOfMessages()
		{
			string[] resourceNames = GetType().Assembly.GetManifestResourceNames();
			foreach ( string messageFileName in resourceNames )
			{
				if ( messageFileName.EndsWith( ".out" ) )
				{
					try
					{
						// Only these three suffixes get tolerant mode; every other .out resource
						// must parse under the default options.
						if ( messageFileName.EndsWith( ".501.out" ) || messageFileName.EndsWith( ".502.out" ) || messageFileName.EndsWith( ".503.out" ) )
						{
							string messageFromTest = FileHelper.GetMessageFromResource( messageFileName );
							HL7ParserOptions options = new HL7ParserOptions( );
							options.ParserMode = ParserMode.Tolerant;
							Envelope env = HL7Parser.Parse( messageFromTest, options );
							FrameworkUnitTestAssertion.AssertNotNull( env, "Envelope should not be null." );
						}
						else
						{
							Envelope env = HL7Parser.Parse( FileHelper.GetMessageFromResource( messageFileName ) );
							FrameworkUnitTestAssertion.AssertNotNull( env, "Couldn't parse: " + messageFileName );
						}

					}
					catch ( SegmentRequiredException e )
					{
						// Only SegmentRequiredException is turned into an assertion that names the
						// resource. Any other exception leaves the loop, so the remaining
						// resources are not parsed.
						FrameworkUnitTestAssertion.AssertAlways( "Couldn't Parse: " + messageFileName + " " + e.ToString( ) );
					}
				}
			}
		}
	}
}
