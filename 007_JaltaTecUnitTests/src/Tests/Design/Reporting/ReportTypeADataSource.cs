/*
 * Report data source over ReportTestORMTypeA. When a query built on some other table selects a
 * first_field column, it adds a left join to the Type A table on first_field; in every other case
 * it uses the base ORM source's behaviour. FilterApplies treats any query selecting first_field as
 * one this source applies to.
 */
using System;
using System.Linq;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Report;
using TorveNor.Design.Report.Service.ORMFilters;
using TorveNor.Data.ORMapper;

namespace JaltaTec.UnitTests.Tests.Design.Reporting
{
    [AutoRegisterReportElementAttribute("Report Type A", "Unit Test/Reporting")]
    public class ReportTypeADataSource : BaseORMReportSource<ReportTestORMTypeA>
    {
        public ReportTypeADataSource()
        {
            ExposeActions = true;
        }

        public override void Apply(CompositeSelectStatement statement)
        {
            // Example: a statement whose primary table is report_test_ormtypeb and which selects
            // first_field gets LEFT JOIN report_test_ormtypea ON report_test_ormtypeb.first_field
            // = report_test_ormtypea.first_field, with all Type A columns selected; a statement on
            // report_test_ormtypea itself goes to the base class.
            if (statement != null &&
                statement.PrimaryTable != null &&
                statement.PrimaryTable.TableName != "report_test_ormtypea" &&
                statement.AllFields.FirstOrDefault(x => x.FieldName == "first_field") != null)
            {
                //join this to the orm type A instead of the default ORM Type.
                CompositeSelectStatement.JoinDefinition join = new CompositeSelectStatement.JoinDefinition(
                        CompositeSelectStatement.JoinType.Left, new CompositeSelectStatement.TableDefinition("report_test_ormtypea")
                        {
                            AllFields = true
                        },
                        new AndWhereSet(new FieldToFieldWhereCondition(string.Format("{0}.first_field", statement.PrimaryTable.TableName), "report_test_ormtypea.first_field")));
                statement.JoinList.Add(join);
            }
            else
            {
                base.Apply(statement);
            }
        }

        public override bool FilterApplies(CompositeSelectStatement jSelect)
        {
            // Any statement selecting a field named first_field counts as applicable, whatever its
            // primary table; otherwise, including for a null statement, the base class decides.
            if (jSelect != null && jSelect.AllFields != null)
            {
                var field = jSelect.AllFields.FirstOrDefault(x => x.FieldName == "first_field");
                if (field != null)
                {
                    return true;
                }
            }
            
            return base.FilterApplies(jSelect);
        }
    }
}
