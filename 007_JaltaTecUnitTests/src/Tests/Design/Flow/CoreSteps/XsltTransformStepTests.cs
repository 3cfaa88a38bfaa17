/*
 * Runs ApplyXSLTStylesheetStep with its inputs passed either as strings or as UTF-8 FileData,
 * through two wrappers that differ only in TakeFilesAsInput. The error tests call the string path,
 * then the FileData path, and pass only if both throw BusinessRuleException. The normal test
 * expects both paths to give an identical exact output string.
 */
using System.Text;

using JaltaTec.UnitTests;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Data.DataTypes;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.CoreSteps.XML;

namespace JaltaTec.UnitTests.Tests.Design.Flow.CoreSteps
{
	[FrameworkUnitTestCategory("Flow Steps")]
	
	public class XsltTransformStepTests : IUnitTest
	{
		/// <summary>
		/// An xml-stylesheet instruction precedes the root; the greeter and greeting children are
		/// what the stylesheet reads.
		/// </summary>
		internal static string XML =
@"<?xml version=""1.0""?><?xml-stylesheet type=""text/xsl"" href=""hello.xsl""?><hello-world>   <greeter>An XSLT Programmer</greeter>   <greeting>Hello, World!</greeting></hello-world>";

		/// <summary>
		/// The /hello-world template writes greeting into H1, then applies the greeter template,
		/// which wraps its text as "from &lt;I&gt;…&lt;/I&gt;" inside a DIV.
		/// </summary>
		internal static string XSLT =
@"<?xml version=""1.0""?><xsl:stylesheet xmlns:xsl=""http://www.w3.org/1999/XSL/Transform"" version=""1.0"">  <xsl:template match=""/hello-world"">    <HTML>      <HEAD>        <TITLE></TITLE>      </HEAD>      <BODY>        <H1>          <xsl:value-of select=""greeting""/>        </H1>        <xsl:apply-templates select=""greeter""/>      </BODY>    </HTML>  </xsl:template>  <xsl:template match=""greeter"">    <DIV>from <I><xsl:value-of select="".""/></I></DIV>  </xsl:template></xsl:stylesheet>";

		/// <summary>
		/// These strings are not well-formed XML, so the step must reject them.
		/// </summary>
		internal static string BadXML = "stuff in brackets<><><><";
		internal static string BadXSLT = "add stuff inside some brackets<><><>";

		// Helpers to turn XML and XSLT into filedatas, so we can test FileData path
		internal static FileData XmlFileData
		{
			// Each read builds a new FileData from the UTF-8 bytes of the string, so callers get a
			// fresh instance every time.
			get
			{
				return new FileData("xml.xml", Encoding.UTF8.GetBytes(XML));
			}
		}

 
		internal static FileData XsltFileData
		{
			get
			{
				return new FileData("xslt.xslt", Encoding.UTF8.GetBytes(XSLT));
			}
		}

		internal static FileData BadXmlFileData
		{
			get
			{
				return new FileData("xml.xml", Encoding.UTF8.GetBytes(BadXML));
			}
		}

		internal static FileData BadXsltFileData
		{
			get
			{
				return new FileData("xslt.xslt", Encoding.UTF8.GetBytes(BadXSLT));
			}
		}


		// Wrappers to run steps 

		internal string ApplyXsltStylesheetFromFile(FileData xml, FileData xslt)
		{
			// With TakeFilesAsInput true, the step reads both inputs as FileData;
			// OutputMustBeValidXml is set on both wrappers.
			var step = new ApplyXSLTStylesheetStep
			{
				TakeFilesAsInput = true,
				OutputMustBeValidXml = true
			};
			var stepStartData = new StepStartData();
			stepStartData.Data["XML Doc To Modify"] = xml;
			stepStartData.Data["XSLT Stylesheet"] = xslt;
			// The input keys must match the step's input names exactly.
			var result = step.Run(stepStartData);

			// Returns the step's first output value as a string, or null if it is not one.
			return result.ToDataPairs()[0].OutputValue as string;
		}

		internal string ApplyXsltStylesheet(string xml, string xslt)
		{
			var step = new ApplyXSLTStylesheetStep
			{
				TakeFilesAsInput = false,
				OutputMustBeValidXml = true
			};
			var stepStartData = new StepStartData();
			stepStartData.Data["XML Doc To Modify"] = xml;
			stepStartData.Data["XSLT Stylesheet"] = xslt;
			var result = step.Run(stepStartData);

			return result.ToDataPairs()[0].OutputValue as string;
		}

		// The tests themselves 

		public void NullStringInputsAreIllegal()
		{
			// The return is reached only when both calls throw BusinessRuleException. If the first
			// call does not throw, control goes to AssertAlways. If the second does not throw, its
			// catch is skipped and control also falls through. Other exception types escape the
			// test.
			try
			{
				ApplyXsltStylesheet(null, XSLT);
			}
			catch (TorveNor.BusinessRuleException)
			{
				try
				{
					ApplyXsltStylesheet(XML, null);
				}
				catch (TorveNor.BusinessRuleException)
				{
					return;
				}
			}
			FrameworkUnitTestAssertion.AssertAlways("Expected BusinessRuleException for bad inputs");
		}

		public void NullFileDataInputsAreIllegal()
		{
			try
			{
				// A null FileData must be rejected just as a null string is on the string path.
				ApplyXsltStylesheetFromFile(null, XsltFileData);
			}
			catch (TorveNor.BusinessRuleException)
			{
				try
				{
					ApplyXsltStylesheetFromFile(XmlFileData, null);
				}
				catch (TorveNor.BusinessRuleException)
				{
					return;
				}
			}
			FrameworkUnitTestAssertion.AssertAlways("Expected BusinessRuleException for bad inputs");
		}

		public void TestInvalidXml()
		{
			try
			{
				ApplyXsltStylesheet(BadXML, XSLT);
			}
			catch (TorveNor.BusinessRuleException)
			{
				try
				{
					// Runs only after the string path has already thrown, so the FileData path is
					// checked on its own.
					ApplyXsltStylesheetFromFile(BadXmlFileData, XsltFileData);
				}
				catch (TorveNor.BusinessRuleException)
				{
					return;
				}
			}
			FrameworkUnitTestAssertion.AssertAlways("Expected BusinessRuleException for bad inputs");
		}

		public void TestInvalidXslt()
		{
			try
			{ 
				ApplyXsltStylesheet(XML, BadXSLT);
			}
			catch (TorveNor.BusinessRuleException)
			{
				try
				{
					ApplyXsltStylesheetFromFile(XmlFileData, BadXsltFileData);
				}
				catch (TorveNor.BusinessRuleException)
				{
					return;
				}
			}
			FrameworkUnitTestAssertion.AssertAlways("Expected BusinessRuleException for bad inputs");
		}

		public void TestNormalOperation()
		{
			string directString = ApplyXsltStylesheet(XML, XSLT);
			string filedataResult = ApplyXsltStylesheetFromFile(XmlFileData, XsltFileData);

			// The output begins with a utf-16 declaration and uses a self-closing TITLE. The
			// whitespace between elements in the inputs does not appear, and both paths must match
			// this text exactly.
			FrameworkUnitTestAssertion.Assert(directString == "<?xml version=\"1.0\" encoding=\"utf-16\"?><HTML><HEAD><TITLE /></HEAD><BODY><H1>Hello, World!</H1><DIV>from <I>An XSLT Programmer</I></DIV></BODY></HTML>", "Final xml doc was not as expected (string version).");
			FrameworkUnitTestAssertion.Assert(filedataResult == "<?xml version=\"1.0\" encoding=\"utf-16\"?><HTML><HEAD><TITLE /></HEAD><BODY><H1>Hello, World!</H1><DIV>from <I>An XSLT Programmer</I></DIV></BODY></HTML>", "Final xml doc was not as expected (filedata version).");
		}

	}
}
