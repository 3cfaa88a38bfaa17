namespace JaltaTec.UnitTests
{
    /// <summary>
    /// Records which hook ran last. The order BeforeMethod, AfterMethod, OnExceptionMethod matches
    /// the hooks on ITestMethodAOP, and the Class members match the class-level hooks.
    /// </summary>
    public enum AOPFlag
    {
        /// <summary>
        /// Initial state before any hook has run.
        /// </summary>
        None,
        BeforeMethod,
        AfterMethod,
        OnExceptionMethod,
        BeforeClass,
        AfterClass, 
        OnExceptionClass
    }
    
    /// <summary>
    /// Interface definition to have a unified version of the methods for testing the AOP functionalites
    /// </summary>
    public interface ITestAOP : ITestMethodAOP
    {
        /// <summary>
        /// AOP method running before the class runs
        /// </summary>
        void testClassBefore();

        /// <summary>
        /// AOP method running after the test finishes
        /// </summary>
        void testClassAfter();

        /// <summary>
        /// AOP method running when test throws exception
        /// </summary>
        void testClassException();

        /// <summary>
        /// a method to get the current run state from the testing class
        /// </summary>
        AOPFlag GetCurrentState();

        /// <summary>
        /// a method to set the current run state in the testing class
        /// </summary>
        /// <param name="flag"></param>
        void SetCurrentState(AOPFlag flag);
    }

    /// <summary>
    /// Interface definition to have a unified version of the methods for testing the Method Level AOP functionalites
    /// </summary>
    public interface ITestMethodAOP
    {
        /// <summary>
        /// AOP method running before the method runs
        /// </summary>
        void testBefore();

        /// <summary>
        /// AOP method running after the test finishes
        /// </summary>
        void testAfter();

        /// <summary>
        /// AOP method running when test throws exception
        /// </summary>
        void testException();
    }
}
