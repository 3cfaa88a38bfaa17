/*
 * At initialization, runs one raw SQL Server batch outside a transaction. If the queued_flow table
 * exists in the current schema, the batch drops queued_flow_leasing_index when it is present and
 * recreates it. The index is nonclustered on work_queue_id, queued_when, leased_until and
 * ended_in_error, and carries queued_flow_id as an included column. The rebuild therefore happens
 * on every Initialize call.
 */
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using System.Linq;

namespace TorveNor.Design.Flow.FlowQueues
{
    /// <summary>
    /// Rebuilds the leasing index on the queued flow table on startup.
    /// </summary>
    public class QueuedFlowIndexCheck : IInitializable
    {
        public void Initialize()
        {

            DynamicORM orm = new DynamicORM();
            // The existence checks let the batch run on a database where the table or the index
            // has not been created yet; CommandTimeout is set to 0 for the rebuild.
            orm.RunCommandWithoutTransaction(new SqlStatementQuery(@"if exists(select * from INFORMATION_SCHEMA.TABLES where TABLE_NAME = 'queued_flow' and TABLE_SCHEMA = SCHEMA_NAME())
                                                            BEGIN
	                                                            IF EXISTS(SELECT * FROM sys.indexes WHERE object_id = object_id('queued_flow') AND NAME ='queued_flow_leasing_index')
		                                                            DROP INDEX [queued_flow_leasing_index] ON [queued_flow];

	                                                            CREATE NONCLUSTERED INDEX [queued_flow_leasing_index] ON [queued_flow]
	                                                            (
		                                                            [work_queue_id] ASC,
		                                                            [queued_when] ASC,
		                                                            [leased_until] ASC,
		                                                            [ended_in_error] ASC
	                                                            )
	                                                            INCLUDE ( 	[queued_flow_id]) WITH (SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF)
                                                            END", false) { CommandTimeout = 0 });
        }
    }
}
