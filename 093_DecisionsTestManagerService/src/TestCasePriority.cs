namespace Decisions.TestManager.Service
{
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

/// <summary>
/// Test Case Priority
/// Defines all the possible priorities of a test case.
/// Possible priorties are:
///     Critical - Test is critical and must be performed when you are testing that the product meets basic functionality requirements.
///     High - Without this requirement being executed successfully, a tester would not be able to perform follow up tests until passed.
///     Medium - This test is not critical but should be checked for basic functionality requirements.
///     Low - A tester can spend as much time they see fit to check these requirements are met.
/// </summary>
public enum TestCasePriority
{
	/// <summary>
	/// Lower numbers mean higher priority; Critical is 0 and Low is 3.
	/// </summary>
	Critical = 0,
	/// <summary>
	/// Names, not numbers, reach the test case service, so renaming a member breaks that mapping.
	/// </summary>
	High = 0x1,
	Medium = 0x2,
	Low = 0x3,
}
}
