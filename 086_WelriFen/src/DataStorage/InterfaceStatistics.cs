/*
 * Maps one row of per-interface message counts in the hl7_interface_stats table, keyed by a
 * generated Id, and reads back the row stored for an interface on the current date. A single
 * static ORM instance serves all lookups, and the internal entry point only forwards to a private
 * query.
 */
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.Utilities;
using System;
using System.Linq;

namespace WelriFen.DataStorage
{
	[ORMEntity("hl7_interface_stats")]
	public class InterfaceStatistics : BaseORMEntity
	{
		private static ORM<InterfaceStatistics> orm = new ORM<InterfaceStatistics>();

		[ORMPrimaryKeyField]
		public string Id { get; set; }

		[ORMField(typeof(KeyFieldConverter))]
		public string InterfaceId { get; set; }

		[ORMField(typeof(KeyFieldConverter))]
		public string EndpointName { get; set; }

		[ORMField]
		public int MessagesReceived { get; set; }

		[ORMField]
		public int MessagesSent { get; set; }

		[ORMField]
		public Date EntryDate { get; set; }

		[ORMField]
		public int Tasks { get; set; }

		/// <summary>
		/// A sequential GUID is assigned only when Id is null or empty, so an existing row keeps
		/// its key; this happens before the base save logic runs.
		/// </summary>
		public override void BeforeSave()
		{
			if (string.IsNullOrEmpty(Id))
			{
				Id = SequentialGuid.NewGuid().ToString();
			}

			base.BeforeSave();
		}

		internal static InterfaceStatistics GetInterfaceStatisticsForToday(string hl7InterfaceId)
		{
			return InterfaceStatistics.GetStatForCurrentDate(hl7InterfaceId);
		}

		private static InterfaceStatistics GetStatForCurrentDate(string hl7InterfaceId)
		{
			// Matches on both interface id and today's date; FirstOrDefault yields null when no
			// row has been stored yet for that day.
			return orm.Fetch(new WhereCondition[] {
							 new FieldWhereCondition("interface_id", QueryMatchType.Equals, hl7InterfaceId),
							 new FieldWhereCondition("entry_date", QueryMatchType.Equals, DateUtilities.Now().Date) })
					  .FirstOrDefault();
		}
	}
}
