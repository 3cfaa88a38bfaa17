/*
 * Aspect attributes for tests that record which hook ran by writing an AOPFlag into the
 * intercepted object through ITestAOP.SetCurrentState. The Before attributes write in
 * BeforeInvoke, the After attributes write in AfterInvoke, and the OnException attributes write in
 * OnException, so a test can check the flag inside the intercepted method or read it back
 * afterwards. The Method and Class variants behave the same and differ only in the flag they
 * write.
 */
using TorveNor.AOP;


namespace JaltaTec.UnitTests;
public class BeforeMethodTestAttribute : AspectMethodAttribute
{
    public override BeforeMethodInstructions BeforeInvoke(BeforeInvokeData beforeInvokeData)
    {
        (beforeInvokeData.MethodTarget as ITestAOP).SetCurrentState(AOPFlag.BeforeMethod);
        // No BeforeMethodInstructions are returned, because this hook only records the flag.
        return null;
    }

    public override void AfterInvoke(AfterInvokeData afterInvokeData)
    {        
    }
}

public class AfterMethodTestAttribute : AspectMethodAttribute 
{
    public override BeforeMethodInstructions BeforeInvoke(BeforeInvokeData beforeInvokeData)
    {        
        return null;
    }

    /// <summary>
    /// This runs after the intercepted method and overwrites the None that TestClass.testAfter
    /// writes, so GetCurrentState then reads AfterMethod.
    /// </summary>
    public override void AfterInvoke(AfterInvokeData afterInvokeData)
    {
        (afterInvokeData.MethodTarget as ITestAOP).SetCurrentState(AOPFlag.AfterMethod);
    }
}

public class OnExceptionMethodTestAttribute : AspectOnExceptionMethodAttribute
{
    public override void OnException(OnExceptionData onExceptionData)
    {
        (onExceptionData.MethodTarget as ITestAOP).SetCurrentState(AOPFlag.OnExceptionMethod);
    }
}

public class BeforeClassTestAttribute : AspectMethodAttribute
{
    public override BeforeMethodInstructions BeforeInvoke(BeforeInvokeData beforeInvokeData)
    {
        (beforeInvokeData.MethodTarget as ITestAOP).SetCurrentState(AOPFlag.BeforeClass);
        return null;
    }

    public override void AfterInvoke(AfterInvokeData afterInvokeData)
    {
    }
}

public class AfterClassTestAttribute : AspectMethodAttribute 
{
    public override BeforeMethodInstructions BeforeInvoke(BeforeInvokeData beforeInvokeData)
    {
        return null;
    }

    public override void AfterInvoke(AfterInvokeData afterInvokeData)
    {
        (afterInvokeData.MethodTarget as ITestAOP).SetCurrentState(AOPFlag.AfterClass);
    }
}

public class OnExceptionClassTestAttribute : AspectOnExceptionMethodAttribute
{
    public override void OnException(OnExceptionData onExceptionData)
    {
        (onExceptionData.MethodTarget as ITestAOP).SetCurrentState(AOPFlag.OnExceptionClass);
    }
}
