// Stand-in for the platform's type TorveNor.Utilities.FrameworkUnitTests.UnitTestBehavior.
namespace TorveNor.Utilities.FrameworkUnitTests
{
    /// <summary>
    /// A way a test asks the platform to behave while it runs (no leasing, synchronous runs, ...).
    /// The runner keeps the behaviours a test adds in its context; the platform stand-in changes
    /// none of its own behaviour for them.
    /// </summary>
    public class UnitTestBehavior
    {
        public static readonly UnitTestBehavior NoOp = new UnitTestBehavior("NoOp");
        public static readonly UnitTestBehavior ConsoleOut = new UnitTestBehavior("ConsoleOut");
        public static readonly UnitTestBehavior NoLeasing = new UnitTestBehavior("NoLeasing");
        public static readonly UnitTestBehavior LeasingOn = new UnitTestBehavior("LeasingOn");
        public static readonly UnitTestBehavior SingleStepRun = new UnitTestBehavior("SingleStepRun");
        public static readonly UnitTestBehavior RunSynchronously = new UnitTestBehavior("RunSynchronously");
        public static readonly UnitTestBehavior ContinuationByDefault = new UnitTestBehavior("ContinuationByDefault");
        public static readonly UnitTestBehavior UsePersistedFlowData = new UnitTestBehavior("UsePersistedFlowData");
        public static readonly UnitTestBehavior ResetSystemBeforeTest = new UnitTestBehavior("ResetSystemBeforeTest");
        public static readonly UnitTestBehavior AutoRollbackTransactions = new UnitTestBehavior("AutoRollbackTransactions");
        public static readonly UnitTestBehavior LoadConfigurationFromFilesystem = new UnitTestBehavior("LoadConfigurationFromFilesystem");
        public static readonly UnitTestBehavior NoInMemoryDatabase = new UnitTestBehavior("NoInMemoryDatabase");
        public static readonly UnitTestBehavior DataWritingNotification = new UnitTestBehavior("DataWritingNotification");
        public static readonly UnitTestBehavior DataReadingNotification = new UnitTestBehavior("DataReadingNotification");
        public static readonly UnitTestBehavior IgnoreBreakingChangePrevention = new UnitTestBehavior("IgnoreBreakingChangePrevention");
        public static readonly UnitTestBehavior IgnoreRemoveBreakingChangePrevention = new UnitTestBehavior("IgnoreRemoveBreakingChangePrevention");
        public static readonly UnitTestBehavior IMMEDIATE_MERGE = new UnitTestBehavior("IMMEDIATE_MERGE");
        public static readonly UnitTestBehavior COMPLETE_SELF_ASSIGNMENTS = new UnitTestBehavior("COMPLETE_SELF_ASSIGNMENTS");

        private readonly string name;

        public UnitTestBehavior()
        {
            name = GetType().Name;
        }

        public UnitTestBehavior(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
