/*
 * Builds a report table of instances across hosting configurations by merging two sources. The
 * first is the platform's InstanceData records, with server names joined from ServerInstance
 * records. The second is the stored EC2Instance records. Both loops fill the same five columns
 * declared by ReportFields. A row that fails is logged and skipped, and the rest of the report
 * still builds. The source offers itself only for report definitions that have no data sources or
 * filters yet.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Web;
using System.Xml.Serialization;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Report;
using TorveNor.Design.Report.Service;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.ServiceLayer.Services.ServerManagement.Instances;
using TorveNor.Utilities;

namespace Decisions.Hosting.Service
{
    [Writable]
    [AutoRegisterReportElement("Instances In Hosting Configuration Data Source", new string[] { "Hosting" })]
    public class HostingConfiguratonDataSource : AbstractCustomDataSource
    {
        const string TABLE_NAME = "instances_in_configutation";
        Log log = new Log(typeof(HostingConfiguratonDataSource));

        public HostingConfiguratonDataSource() : base()
        {
            this.Name = "Instances";
        }

        public override bool Applies(ReportDefinition definition)
        {
            return !definition.HasDataSourcesOrFilters();
        }

        public override DataTable GetData(DataTable table, IReportFilter[] filters, int? limitCount, int pageIndex)
        {
            // A table passed in by the caller is reused and the columns are added to it, so a
            // table that already has these column names makes AddRange throw on the duplicates.
            if (table == null)
                table = new DataTable();

            table.Columns.AddRange(this.GetColumnsFromReportFields(this.ReportFields));
            // All ServerInstance records are loaded once, before the loop, so each instance's
            // server lookup below runs in memory.
            ORM<ServerInstance> serverORM = new ORM<ServerInstance>();
            var servers = serverORM.Fetch(false, false);
            ORM<InstanceData> orm = new ORM<InstanceData>();
            InstanceData[] fetch = orm.Fetch(false, false);
            foreach (InstanceData instance in fetch)
            {
                try
                {
                    DataRow row = table.NewRow();
                    row["instance_id"] = instance.EntityId;
                    row["hosting_configuration_id"] = instance.HostingConfigurationId;
                    row["InstanceName"] = instance.InstanceName;
                    // Matches a server whose EntityFolderID equals the instance's EntityId; with
                    // no match, ServerName stays DBNull, while RegionSystemName is always set to
                    // an empty string for these rows.
                    var serv = servers.FirstOrDefault(x => x.EntityFolderID == instance.EntityId);
                    if(serv != null)
                        row["ServerName"] = serv.ServerName;
                    row["RegionSystemName"] = "";
                    table.Rows.Add(row);
                }
                catch
                {
                    // An exception while filling a row drops only that row, and the warning text
                    // uses the object's string form.
                    log.Warn("The client statistics could not be retrieved on " + instance);
                }
            }

            // EC2 records put HostName into the InstanceName column, so both sources share one
            // column layout in the same table.
            var ec2Instances = new ORM<EC2Instances.EC2Instance>();
            var si = ec2Instances.Fetch(false,false);

            foreach(var s in si)
            {
                try
                {
                    DataRow row = table.NewRow();
                    row["instance_id"] = s.InstanceId;
                    row["hosting_configuration_id"] = s.HostingConfigurationId;
                    row["ServerName"] = s.ServerName;
                    row["RegionSystemName"] = s.RegionSystemName;
                    row["InstanceName"] = s.HostName;
                    table.Rows.Add(row);
                }
                catch
                {
                    log.Warn("The client statistics could not be retrieved on " + s);
                }
            }

            return table;
        }

        // The column names here must equal the strings GetData writes to; the property builds new
        // field objects on each read, and GetData uses it to create the table's columns.
        public override ReportFieldData[] ReportFields
        {
            get
            {
                return new ReportFieldData[] {
                    new ReportFieldData(TABLE_NAME, "instance_id", "InstanceId", typeof(string)),
                    new ReportFieldData(TABLE_NAME, "hosting_configuration_id", "HostingConfigurationId", typeof(string)),
                    new ReportFieldData(TABLE_NAME, "InstanceName", "Instance Name", typeof(string)),
                    new ReportFieldData(TABLE_NAME, "ServerName", "Server Name", typeof(string)),
                    new ReportFieldData(TABLE_NAME, "RegionSystemName", "Region System Name", typeof(string)),
                };
            }
        }
    }
}
