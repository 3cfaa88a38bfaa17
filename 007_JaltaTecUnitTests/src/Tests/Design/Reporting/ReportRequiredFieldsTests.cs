/*
 * Exercises the report designer's required-field check on a stored CSV-backed report: it opens a
 * design context, removes and re-adds columns, and after each change asks which required fields
 * are missing. The sequence shows that a field counts as missing when no column carries its title,
 * and that retitling a column can satisfy it. Every call passes the same context id, so the
 * context has to stay open for the whole sequence and is released in a finally block.
 */
using System;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Report;
using TorveNor.Design.Report.Service;
using TorveNor.Design.Report.Service.Comunication;
using TorveNor.Design.Report.Service.ORMFilters;
using TorveNor.Design.SolutionsTransport;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.DataInterconnect;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using DTO = TorveNor.Design.DTO;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Tests.Design.Reporting
{
    public class ReportRequiredFieldsTests : AbstractReportTest
    {
        /// <summary>
        /// Id of the stored CSV report opened below; together with FOLDER_ID it locates the report.
        /// </summary>
        public const string CSV_REPORT = "12a4d873-0f7d-11ea-93d0-f8633fdc1c65.externaldata.655e8ece-16f0-4678-9d45-cf03536e7a92";
        public const string FOLDER_ID = "882d54e6-6f12-11e4-9010-bbe00278d969";

        /// <summary>
        ///     This tests the basic IDesignReportService.GetMissingFields method.
        /// </summary>
        public void ReturnsMissingFields()
        {
            // Opens an editable design context for the report; its ReportContextID is passed to
            // every later designer call.
            DesignReportContext drc = designerService.GetReportContext(userContext, FOLDER_ID, CSV_REPORT, 0);
            FrameworkUnitTestAssertion.AssertNotNull(drc, "DesignReportContext should not be null");
            try
            {
                //Check initial state is good.
                string[] missingFields = designerService.GetMissingFields(userContext, drc.ReportContextID);
                FrameworkUnitTestAssertion.Assert(missingFields.Length == 0, "should be no missing fields");

                // Removing the "Age Less Than" column makes exactly that one field missing.
                designerService.RemoveColumn(userContext, drc.ReportContextID, "Age Less Than", "");
                missingFields = designerService.GetMissingFields(userContext,
                    drc.ReportContextID);
                FrameworkUnitTestAssertion.Assert(missingFields.Length == 1, "expected only one field");
                FrameworkUnitTestAssertion.Assert(missingFields[0].Equals("Age Less Than"),
                    "{0} field expected. Actual {1}.", "Age Less Than", missingFields[0]);

                designerService.RemoveColumn(userContext, drc.ReportContextID, "Result", "");
                missingFields = designerService.GetMissingFields(userContext,
                    drc.ReportContextID);
                FrameworkUnitTestAssertion.Assert(missingFields.Length == 2, "expected two fields");
                // With two fields missing, their order is not assumed, so "Result" may be at
                // either index.
                FrameworkUnitTestAssertion.Assert(missingFields[0].Equals("Result") || missingFields[1].Equals("Result"),
                    "'Result' field expected.");

                // Adding the column back by the same name from the CSV/Excel Data Source clears it
                // from the list, leaving only "Result".
                designerService.AddColumnToReport(userContext, drc.ReportContextID, "Age Less Than", "CSV/Excel Data Source");
                missingFields = designerService.GetMissingFields(userContext, drc.ReportContextID);
                FrameworkUnitTestAssertion.Assert(missingFields.Length == 1, "expected only one field");
                FrameworkUnitTestAssertion.Assert(missingFields[0].Equals("Result"), "{0} field expected. Actual {1}.",
                    "Result`", missingFields[0]);


                // A column titled "Result Equals" does not match the required "Result", so one
                // field stays missing; the returned variable name is kept for the rename.
                string newColumnVariable = designerService.AddColumnToReport(userContext, drc.ReportContextID, "Result Equals", "CSV/Excel Data Source");
                missingFields = designerService.GetMissingFields(userContext, drc.ReportContextID);
                FrameworkUnitTestAssertion.Assert(missingFields.Length == 1, "expected only one field");

                // Retitling that new column to "Result" satisfies the requirement, which shows the
                // check matches on column title.
                designerService.UpdateColumnTitle(userContext, drc.ReportContextID, newColumnVariable, "Result");
                missingFields = designerService.GetMissingFields(userContext, drc.ReportContextID);
                FrameworkUnitTestAssertion.Assert(missingFields.Length == 0, "should be no missing fields");
            }
            finally
            {
                // Runs even when an assertion throws, so the design context is released in every
                // case.
                designerService.ReleaseDesignReportContext(userContext, drc.ReportContextID);
            }
        }
    }
}
