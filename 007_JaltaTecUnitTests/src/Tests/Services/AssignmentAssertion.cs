/*
 * Settable property bag that groups an assignment, an excluded assignment, accounts, groups, an
 * assignee email and an integer AccountsDiff into one object; it has no logic of its own.
 */
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Assignments;

namespace JaltaTec.UnitTests.Tests.Services
{
    public class AssignmentAssertion
    {
        public string AssigneeEmail { get; set; }
        public Assignment Assignment { get; set; }
        public Assignment ExcludedAssignment { get; set; }
        public Account[] AllAccounts { get; set; }
        public Group[] Groups { get; set; }
        public Account[] AsAccounts { get; set; }
        public int AccountsDiff { get; set; }
    }
}
