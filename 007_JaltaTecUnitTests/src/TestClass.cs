/*
 * Target class for the aspect tests, where each hooked method carries one aspect attribute that
 * writes an AOPFlag into currentState via SetCurrentState. The before-tests throw unless their
 * hook already wrote the matching flag, while the after- and exception-tests reset the flag to
 * None, so GetCurrentState then reports the hook's later write.
 */
using TorveNor;
using System;
using TorveNor.AOP;

namespace JaltaTec.UnitTests;

public class TestClass : ITestAOP, ITestMethodAOP
{
    private AOPFlag currentState = AOPFlag.None;

    [BeforeClassTest]
    public virtual void testClassBefore()
    {
        if (this.currentState != AOPFlag.BeforeClass)
            throw new Exception("before method hook was not invoked");
    }
    [AfterClassTest]
    public virtual void testClassAfter()
    {
        this.currentState = AOPFlag.None;
    }
    [OnExceptionClassTest]
    public virtual void testClassException()
    {
        this.currentState = AOPFlag.None;
        // The throw comes after the reset, so only the OnException hook can leave OnExceptionClass
        // in currentState.
        throw new Exception("test exception");
    }
    [BeforeMethodTest]
    public virtual void testBefore()
    {
        if (this.currentState != AOPFlag.BeforeMethod)
            throw new Exception("before method hook was not invoked");
    }
    [AfterMethodTest]
    public virtual void testAfter()
    {
        this.currentState = AOPFlag.None;
    }
    [OnExceptionMethodTest]
    public virtual void testException()
    {
        this.currentState = AOPFlag.None;
        throw new Exception("test exception");
    }
    
    public AOPFlag GetCurrentState()
    {
        return this.currentState;
    }

    public void SetCurrentState(AOPFlag flag)
    {
        this.currentState = flag;
    }
}
