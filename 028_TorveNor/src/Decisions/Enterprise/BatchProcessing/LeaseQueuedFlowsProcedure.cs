/*
 * Declares an ORM database object whose SQL comes from the script sp_LeaseQueuedFlows.sql, and
 * ties it to five entity types: WorkQueueWorker, PlatformServer, WorkQueue, PlatformServerQueues
 * and QueuedFlow, returned in a fresh array on each read.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.FlowQueues;
using TorveNor.ServiceLayer.Services.Portal;
using System;

namespace Decisions.Enterprise.BatchProcessing
{
	public class LeaseQueuedFlowsProcedure : ORMDatabaseObject
	{
		public override string SqlScriptName => "sp_LeaseQueuedFlows.sql";

        public override Type[] ORMBacisTypes => new Type[] { typeof(WorkQueueWorker),
                                                             typeof(PlatformServer),
                                                             typeof(WorkQueue),
                                                             typeof(PlatformServerQueues),
                                                             typeof(QueuedFlow) };
	}
}
