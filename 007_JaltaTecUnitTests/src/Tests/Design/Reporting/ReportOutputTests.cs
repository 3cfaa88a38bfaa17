/*
 * Tests report export. They check that the built-in Excel template is stored in the system
 * template folder and that a new print context defaults to Excel with that template listed first.
 * They also check that GenericExportEx returns null for a page or report id that does not exist,
 * but returns output for pages whose source report has no data. userContext, folderId and
 * runtimeService are inherited from AbstractReportTest. Each test that registers a context with
 * ContextProviderRegistration unregisters it by the same id at the end. PageWithNoDataReportTest
 * also builds a report view context and releases it afterwards.
 */
using System.Linq;
using TorveNor;
using TorveNor.Design.Page;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Design.Report.Service.Comunication;
using TorveNor.Design.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using TorveNor.Design.Report.OutputTemplate;

namespace JaltaTec.UnitTests.Tests.Design.Reporting
{
    [TestFixture]
    public class ReportOutputTests : AbstractReportTest
    {
        /// <summary>
        /// Names and ids of the reports and the built-in Excel template that the tests expect to
        /// find in the environment; they must match the stored entities.
        /// </summary>
        const string REPORT_NAME = "Movie Report for Export";
        const string REPORT_ID = "a0aa7285-dfe0-4d17-9011-4da75f77357d";
        const string REPORT_WITHOUT_DATA = "Blank Report";
        const string REPORT_WITHOUT_DATA_ID = "6e1b4732-7846-4ee2-b6f7-a94af78a8791";
        const string DEFAULT_TEMPLATE_NAME = "Default Excel Template";
        const string DEFAULT_TEMPLATE_ID = "df0cc03c-a561-11e4-8abf-9cb70d55118e";

        [DecisionsTest]
        public void DefaultTemplate()
        {
            // The template folder is fetched by its fixed path id, and the assertion fails early
            // if it is absent.
            Folder folder = FolderService.Instance.GetByID(userContext, "SYSTEM/DESIGNERS/REPORT_OUTPUT_TEMPLATE");
            FrameworkUnitTestAssertion.AssertNotNull(folder, $"Folder for export templates is missing");
            var templates = folder.GetEntitiesOfType<ExcelOutputTemplate>();
            FrameworkUnitTestAssertion.AssertNotEmpty(templates, $"There are no templates available");
            // The template is matched by TemplateID rather than name, so only the id must stay
            // stable for this test.
            var defaultTemplate = templates.FirstOrDefault(item => item.TemplateID == DEFAULT_TEMPLATE_ID);
            FrameworkUnitTestAssertion.AssertNotNull(defaultTemplate, $"Build in template is missing");
        }

        [DecisionsTest]
        public void TestTemplateProperties()
        {
        }

        [DecisionsTest]
        public void PrintContextTests()
        {
            var context = new PrintContextEx();
            var printService = new PrintExportService();
            // BuildRuntimePrintContext fills in the context and registers it, returning the id
            // that the UnregisterProvider call at the end needs.
            string guid = printService.BuildRuntimePrintContext(userContext, context);
            FrameworkUnitTestAssertion.Assert(context.OutputType == ProcessOutputType.Excel, $"PrintContextTest: Default output type expected is {ProcessOutputType.Excel}. Actual {context.OutputType}");
            FrameworkUnitTestAssertion.AssertNotNull(context.AvailableProcessors, "PrintContextTest: Expected AvailbaleProcessors but got null");
            FrameworkUnitTestAssertion.Assert(context.AvailableProcessors.Length > 0, $"PrintContextTest: Expected AvailbaleProcessors didn't get any.");
            // The first available processor is taken as the default. The assertions require it to
            // be a template whose name and id equal the built-in Excel template, and require that
            // the context selected it by name.
            ProcessOutputInfo defaultInfo = context.AvailableProcessors[0];
            FrameworkUnitTestAssertion.Assert(defaultInfo.IsTemplate, $"PrintContextTest: Default output should be a template.");
            FrameworkUnitTestAssertion.Assert(defaultInfo.Name == DEFAULT_TEMPLATE_NAME, $"PrintContextTest: Default output should be {DEFAULT_TEMPLATE_NAME}. Got {defaultInfo.Name}");
            FrameworkUnitTestAssertion.Assert(defaultInfo.TemplateOrHandlerId == DEFAULT_TEMPLATE_ID, $"PrintContextTest: Default output id should be {DEFAULT_TEMPLATE_ID}. Got {defaultInfo.TemplateOrHandlerId}");
            FrameworkUnitTestAssertion.Assert(context.SelectedProcessOutputName == DEFAULT_TEMPLATE_NAME, $"PrintContextTest: Default template should be {DEFAULT_TEMPLATE_NAME}. Got {context.SelectedProcessOutputName}");
            ContextProviderRegistration.UnregisterProvider(guid, true);
        }

        [DecisionsTest]
        public void MissingPageAndReportExportTest()
        {
            // RegistrationId "Missing" names no page or report, so export is expected to return
            // null on both the page path and the report path.
            var context = new PrintContextEx()
            {
                IsPage = true,
                RegistrationId = "Missing",
                TemplateId = "DEFAULT_TEMPLATE_ID"
            };
            // Registering a ReflectionContextProvider around the context gives GenericExportEx an
            // id to look it up by; the context also records that id in ContextId.
            var ctxProvider = new ReflectionContextProvider(context);
            context.ContextId = ContextProviderRegistration.RegisterContext(ctxProvider);
            var result = PrintExportService.GenericExportEx(userContext, ctxProvider.ContextID, null);
            FrameworkUnitTestAssertion.AssertIsNull(result, "Export for a misssing page should produce a null output");
            // The same registered context is reused with IsPage cleared, which sends the second
            // export down the report path.
            context.IsPage = false;
            result = PrintExportService.GenericExportEx(userContext, ctxProvider.ContextID, null);
            FrameworkUnitTestAssertion.AssertIsNull(result, "Export for a misssing report should produce a null output");
            ContextProviderRegistration.UnregisterProvider(ctxProvider.ContextID, true);
        }
        [DecisionsTest]
        public void PageWithNoDataReportTest()
        {
            // Builds a runtime view of the blank report in folderId. Its ContextId is kept so the
            // view can be released after the exports.
            ReportViewContext rvspContext = runtimeService.BuildReportViewInfo(userContext, REPORT_WITHOUT_DATA_ID, folderId);
            var context = new PrintContextEx()
            {
                IsPage = true,
                RegistrationId = "d93ea695-310d-4441-9dc4-4129bc51c1d3",
                TemplateId = "DEFAULT_TEMPLATE_ID"
            };
            var ctxProvider = new ReflectionContextProvider(context);
            context.ContextId = ContextProviderRegistration.RegisterContext(ctxProvider);
            // The first RegistrationId is expected to name a page whose report view takes the
            // blank report as its source; output must be non-null even with no rows.
            var result = PrintExportService.GenericExportEx(userContext, ctxProvider.ContextID, null);
            FrameworkUnitTestAssertion.AssertNotNull(result, "Export for a page with a RVSP and a blank report as source should produce an output that has not data");
            // Changing RegistrationId on the registered context points the next export at another
            // page; the messages describe a Matrix page here and a Chart page next.
            context.RegistrationId = "82c14975-6423-4a83-9b9c-3f48bd14f57e";
            result = PrintExportService.GenericExportEx(userContext, ctxProvider.ContextID, null);
            FrameworkUnitTestAssertion.AssertNotNull(result, "Export for a page with a Matrix and a blank report as source should produce an output that has not data");
            context.RegistrationId = "d93ea695-310d-4441-9dc4-4129bc51c1d3";
            result = PrintExportService.GenericExportEx(userContext, ctxProvider.ContextID, null);
            FrameworkUnitTestAssertion.AssertNotNull(result, "Export for a page with a Chart and a blank report as source should produce an output that has not data");
            // The print context registration is removed first, then the report view built at the
            // start is released, so neither outlives the test.
            ContextProviderRegistration.UnregisterProvider(ctxProvider.ContextID, true);
            runtimeService.ReleaseReportContext(userContext, rvspContext.ContextId);
        }
    }
}
