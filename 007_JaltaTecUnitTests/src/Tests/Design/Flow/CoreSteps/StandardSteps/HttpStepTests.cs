/*
 * Checks three HttpSteps text helpers, URL encoding, URL decoding and HTML encoding, against fixed
 * expected strings.
 */
using TorveNor.Design.Flow.CoreSteps.Http;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Flow.CoreSteps.StandardSteps
{
    [FrameworkUnitTestCategory("Flow Steps")]
    public class HttpStepTests : IUnitTest
    {
       
        public void TestUrlEncodeStep()
        {
            // The expected output turns spaces into '+' and ';' into lowercase "%3b", while '!'
            // and '.' stay unchanged.
            string output = HttpSteps.URLEncodeText("Wherever is your heart! I call home; yes.");
            FrameworkUnitTestAssertion.Assert(output == "Wherever+is+your+heart!+I+call+home%3b+yes.", "URL Encoding did not work successfully.");
        }
        
        public void TestUrlDecodeStep()
        {
            // "%3b" decodes to ';', "%3d" to '=', "%24" to '$', "%23" to '#', and '+' to a space.
            string output = HttpSteps.URLDecodeText("This+land%3b+Despite+all+attempts+to+%3d%3d+Fred%24%23!");
            FrameworkUnitTestAssertion.Assert(output == "This land; Despite all attempts to == Fred$#!", "URL Decoding did not work successfully.");
        }

        public void TestHtmlEncodeStep()
        {
            // Only '<' and '&' are escaped in the expected text; '!' passes through.
            string output = HttpSteps.HTMLEncodeText("I am < at math than MOST! PEOPLE! & I want you to know.");
            FrameworkUnitTestAssertion.Assert(output == "I am &lt; at math than MOST! PEOPLE! &amp; I want you to know.", "Html encode did not work correctly.");
        }
    }
}
