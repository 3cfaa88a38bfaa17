/*
 * Runs XMLSerializeStep on a default Person twice, with indenting off and then on. It compares the
 * unindented string against an exact single-line element. For the indented run, it checks for line
 * breaks and an exact space count.
 */
using System;
using JaltaTec.UnitTests;
using JaltaTec.UnitTests.Design;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Design.Flow.CoreSteps.XML;
using NUnit.Framework;
using TorveNor.Design.Flow.CoreSteps;
using System.Linq;
using TorveNor.Design.Flow.CoreSteps.StandardSteps;

namespace JaltaTec.UnitTests.Tests.Design.Flow.CoreSteps
{
	[FrameworkUnitTestCategory("Flow Steps")]
	
	public class XmlSerializerStepTests : IUnitTest
	{

		public void TestFormattingOptionsForXMLSerialize()
		{
			var step = new XMLSerializeStep();
			step.IndentOutput = false;
			// The step serializes according to this declared type, wrapped in a
			// DecisionsNativeType.
			step.Type = new DecisionsNativeType(typeof(Person));

			var stepStartData = new StepStartData();
			stepStartData.Data["Object to Serialize"] = new Person();

			var result = step.Run(stepStartData);

			FrameworkUnitTestAssertion.AssertNotNull(result, "No result data from step, when it is expected.");

			string output = result.ToDataPairs()[0].OutputValue as string;

			// This expects the root to carry the xsd and xsi namespace declarations and the
			// default field values, with no whitespace between elements.
			FrameworkUnitTestAssertion.Assert(output.Contains("<Person xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><CoolPerson>false</CoolPerson><Age>0</Age></Person>"), "Xml is not formatted according to expectations.");

			// The same StepStartData is reused, so only the indent option differs between the two
			// runs.
			step.IndentOutput = true;

			result = step.Run(stepStartData);

			FrameworkUnitTestAssertion.AssertNotNull(result, "No result data from step, when it is expected.");

			output = result.ToDataPairs()[0].OutputValue as string;

			FrameworkUnitTestAssertion.Assert(output.Contains(Environment.NewLine), "Xml is not indented in output format according to expectations.");

			char[] charArray = output.ToCharArray();

			// Counts every space in the whole string, not only indentation, so any change to
			// declarations or attributes changes the expected 8.
			int spaceCount = charArray.Count(xxx => xxx == ' ');

			FrameworkUnitTestAssertion.Assert(spaceCount == 8, "Xml is not indented in output format according to expectations.");
		}
	}
}
