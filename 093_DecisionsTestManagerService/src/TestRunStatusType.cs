namespace Decisions.TestManager.Service
{
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

/// <summary>
/// Test Run Status Type
/// Defines all the status of an active running test.
/// Possible statuses are:
///     Pending - e.g. Newly created, nothing has been executed yet
///     Skipped - Tester chose to skip this test
///     Passed - Test has passed
///     Failed - Test has failed
///     Cancelled - Test has been cancelled
///     Blocked - Test has been blocked by failure of a dependent test
///     Rerun - Previous test has failed and is now rerun again. Only listed for archive purposes.
///     Approved - Manually mark this as passed without actually testing
/// </summary>
public enum TestRunStatusType
{
	/// <summary>
	/// Values are stored, so changing a number changes the meaning of saved executions.
	/// </summary>
	Pending = 0,
	Skipped = 0x1,
	Passed = 0x2,
	Failed = 0x3,
	Cancelled = 0x4,
	Blocked = 0x5,
	/// <summary>
	/// Kept only on archived executions replaced by a rerun.
	/// </summary>
	Rerun = 0x6,
	Approved = 0x7,
}
}
