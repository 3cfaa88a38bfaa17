/*
 * Checks that two embedded sample ADT messages each parse, with default options, into an ADT_A01
 * whose PID date of birth is one exact calendar date. Both tests take the same path: they load the
 * resource text, parse it into an Envelope, check the envelope and its first message, cast that
 * message and compare the nullable DateTime with the expected date.
 */
using System;
using FenveLix;
using WelriFen.Parser;
using WelriFen.DataTypes;
using TorveNor.Utilities.FrameworkUnitTests;

namespace HL7UnitTests
{
	public class HL7CLTestCases : IUnitTest
	{
		public void TestDOBOnADT()
		{
			Envelope env = HL7Parser.Parse( FileHelper.GetMessageFromResource( "HL7UnitTests.Messages.CLAngelTestDOB.txt" ) );

			FrameworkUnitTestAssertion.AssertNotNull( env, "Envelope should not be null." );
			FrameworkUnitTestAssertion.AssertNotNull( env.HL7Messages[0], "Messages in envelope should not be null." );
			// Comparing GetType() for equality passes only for exactly ADT_A01, not for a class
			// derived from it.
			FrameworkUnitTestAssertion.Assert( typeof( ADT_A01 ) == env.HL7Messages[0].GetType(), "Message is wrong type" );

			ADT_A01 myTypedMsg = (ADT_A01) env.HL7Messages[0];
			DateTime expected = new DateTime( 1991, 5, 14 );
			DateTime? actual = myTypedMsg.PID.DateofBirth.Value;
			// HasValue is tested first, so a missing date fails this assertion instead of throwing
			// on Value.
			FrameworkUnitTestAssertion.Assert( actual.HasValue && expected == actual.Value, "DOB is wrong." );
		}

		public void TestDOBOnADT2()
		{
			Envelope env = HL7Parser.Parse( FileHelper.GetMessageFromResource( "HL7UnitTests.Messages.CLAngelTestDOB2.txt" ) );

			FrameworkUnitTestAssertion.AssertNotNull( env, "Envelope is null" );
			FrameworkUnitTestAssertion.AssertNotNull( env.HL7Messages[0], "No messages in envelope" );
			FrameworkUnitTestAssertion.Assert( typeof( ADT_A01 ) == env.HL7Messages[0].GetType(), "Message should be ADT_A01 but is not.");

			ADT_A01 myTypedMsg = (ADT_A01) env.HL7Messages[0];
			DateTime expected = new DateTime( 1961, 8, 3 );
			DateTime? actual = myTypedMsg.PID.DateofBirth.Value;
			// Same check as the first test, with a second resource and a different expected date.
			FrameworkUnitTestAssertion.Assert( actual.HasValue && expected == actual.Value, "DOB is incorrect");
		}
	}
}
