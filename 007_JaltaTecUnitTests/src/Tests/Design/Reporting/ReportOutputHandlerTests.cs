/*
 * Tests that ReportRowDataParser.Parse builds an instance of a runtime-defined data structure from
 * name/value pairs. It maps a null for a non-nullable int to 0, keeps a DateTime value, and leaves
 * nullable members null. The parser test removes any leftover structure with the same namespace
 * and name, registers a new one with four members, and finds the generated type by full name. It
 * then parses the pairs and reads each member back through a DataMemberAccessor. The other two
 * tests only report themselves as missing.
 */
using System;
using NUnit.Framework;
using TorveNor;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Imports;
using TorveNor.Design.DataStructure;
using TorveNor.Design.Report;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.Data;
using TorveNor.Utilities;

namespace JaltaTec.UnitTests.Tests.Design.Reporting
{
	[TestFixture]
	public class ReportOutputHandlerTests : IUnitTest
	{
		[DecisionsTest]
		public void FindReportHandlerTest()
		{
			// Reports the test as missing through the framework assertion helper instead of
			// letting an empty body pass.
			FrameworkUnitTestAssertion.AssertTestMissing("dorin");
		}

		[DecisionsTest]
		public void CallReportHandlerTest()
		{
			FrameworkUnitTestAssertion.AssertTestMissing("dorin");
		}

		[DecisionsTest]
		public void ReportRowDataParserTest()
		{
			const string dataTypeName = "ReportRowDataParserTestSimpleData";
			// A structure left by an earlier run is removed first, so the one added below starts
			// from exactly these four members.
			DefinedDataStructure dataType = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), "UnitTests.DataStructuresTesting", dataTypeName) as DefinedDataStructure;
			if (dataType != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), "UnitTests.DataStructuresTesting", dataTypeName);
			// The four members cover each pairing of int or DateTime with nullable or not, and
			// each pairing gets its own assertion below.
			DefinedDataStructure dataStructure = new DefinedDataStructure
			{
				EntityFolderID = "865d90f6-59e3-11e4-8d5b-002713cdf0f6",
				DataTypeName = dataTypeName,
				DataTypeNameSpace = "UnitTests.DataStructuresTesting",
				IncludeDatabaseMarkups = false,
				Children = new[] {
				  new DefinedDataTypeDataMember {RelationshipName = "notNullInt", AllowNull=false, RelatedToDataType= typeof(int).FullName},
				  new DefinedDataTypeDataMember {RelationshipName = "NullInt", AllowNull=true, RelatedToDataType= typeof(int).FullName},
				  new DefinedDataTypeDataMember {RelationshipName = "notNullDate", AllowNull=false, RelatedToDataType= typeof(DateTime).FullName},
				  new DefinedDataTypeDataMember {RelationshipName = "NullDate", AllowNull=true, RelatedToDataType= typeof(DateTime).FullName}
				}
			};
			DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), dataStructure);
			// The structure is read back from the service so that its DataTypeFullName can locate
			// the generated runtime type.
			dataType = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), "UnitTests.DataStructuresTesting", dataTypeName) as DefinedDataStructure;
			FrameworkUnitTestAssertion.AssertNotNull(dataType, "The data structure is not found");

			DateTime now = DateTime.Now;
			// notNullInt gets null on purpose: for example, null in should come out as the int
			// default 0. notNullDate carries a real value to check that it comes back unchanged.
			DataPair[] dataPairs = new[]{
				new DataPair("notNullInt",null),
				new DataPair("NullInt", null),
				new DataPair("notNullDate",now),
				new DataPair("NullDate",null)
			};

			Type type = TypeUtilities.FindTypeByFullName(dataType.DataTypeFullName, true);
			// Parse matches each pair to a member of the given type by name and returns a new
			// instance holding the values.
			object value = ReportRowDataParser.Parse(dataPairs, type);

			DataMemberAccessor dma = DataUtilities.GetDataMemberAccessor(type, "notNullInt");
			// The dma null check comes first, so a member missing from the generated type fails
			// the assertion instead of throwing.
			FrameworkUnitTestAssertion.Assert((dma != null && (int)dma.GetValue(value) == 0), $"value of not nullable member should be {0}");

			dma = DataUtilities.GetDataMemberAccessor(type, "NullInt");
			FrameworkUnitTestAssertion.Assert((dma != null && ((int?)dma.GetValue(value)) == null), "value of nullable member should be null");

			dma = DataUtilities.GetDataMemberAccessor(type, "notNullDate");
			FrameworkUnitTestAssertion.Assert((dma != null && ((DateTime)dma.GetValue(value) == now)), $"value of not nullable member should be{now}");

			dma = DataUtilities.GetDataMemberAccessor(type, "NullDate");
			FrameworkUnitTestAssertion.Assert((dma != null && ((DateTime?)dma.GetValue(value)) == null), "value of nullable member should be null");

			// Same lookup-then-remove as at the start, so no test structure is left behind for
			// later tests.
			if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), "UnitTests.DataStructuresTesting", dataTypeName) != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), "UnitTests.DataStructuresTesting", dataTypeName);
		}

	}
}
