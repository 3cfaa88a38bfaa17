// Written for this build: the database view vclAssetData that AssetService and
// TaskCommonActionService read is shipped by no copy. It is made at start-up over the tables of
// the asset classes (AssetData and every class deriving from it), with the AssetData columns.
using System;
using System.Linq;
using TorveNor.ServiceLayer;
using TorveNor.Data.ORMapper;
using TorveNor.Utilities;
using Decisions.TaskTracking.Service.Asset;

namespace Decisions.TaskTracking.Service.Sql
{
    public class AssetDataView : IInitializable
    {
        public const string ViewName = "vclAssetData";

        private static readonly string[] Columns =
        {
            "entity_id", "extension_id", "extension_id_type", "entity_type_name", "name", "description", "agent_id",
            "asset_tag", "serial_number", "model", "imported", "external_reference_id", "warranty_expiration_date",
            "installed_date", "is_purchased", "purchased_date", "purchase_order_number", "is_retired",
            "retirement_date", "out_of_service_date", "expiration_date", "account_id", "status_id", "contractId",
            "manufacturer_id", "deparment_id", "lease_id", "location_id", "cost_id"
        };

        public void Initialize()
        {
            Create();
        }

        /// <summary>(Re)makes the view over the asset tables loaded now.</summary>
        public static void Create()
        {
            string[] tables = TypeUtilities.FindAllPublicTypes(typeof(AssetData))
                .Where(t => !t.IsAbstract)
                .Select(t => ORMEntityAttribute.Of(t).GetTableName(t))
                .Distinct(StringComparer.OrdinalIgnoreCase).ToArray();
            DynamicORM orm = new DynamicORM();
            // Touching each class makes its table.
            foreach (Type type in TypeUtilities.FindAllPublicTypes(typeof(AssetData)).Where(t => !t.IsAbstract))
                orm.Fetch(type, new FieldWhereCondition("entity_id", QueryMatchType.Equals, "-"));
            string select = string.Join(" UNION ALL ", tables.Select(t => "SELECT " + string.Join(", ", Columns) + " FROM " + t));
            orm.RunUpdateQuery(new SqlStatementQuery("DROP VIEW IF EXISTS " + ViewName));
            orm.RunUpdateQuery(new SqlStatementQuery("CREATE VIEW " + ViewName + " AS " + select));
        }
    }
}
