/*
 * Tests an aspect-wrapper generator. Setup asks AspectWrapperGenerator.GenerateSubClass for a
 * subclass built from ITestAOP and TestClass and stores it in wrapperType, or sets
 * wrapperHasException if generation throws. Each test creates a fresh instance with Activator and
 * calls one TestClass method. It then asserts either that no exception escaped or that
 * GetCurrentState reports the AOPFlag expected for the after or exception hook. Every test checks
 * the setup flag first and fails if generation threw or the instance is not a TestClass.
 */
using System;
using TorveNor.Utilities.AOP;
using TorveNor.Utilities.FrameworkUnitTests;

// ReSharper disable once CheckNamespace
namespace JaltaTec.UnitTests
{
    public class SubClassWrapper : IUnitTest
    {
        #region Private Variables

        /// <summary>
        /// Set only when GenerateSubClass throws; every test reads it before touching wrapperType.
        /// </summary>
        bool wrapperHasException;
        /// <summary>
        /// Protected, and Setup is virtual, so derived classes can produce or read a different
        /// wrapper type.
        /// </summary>
        protected Type wrapperType;

        #endregion

        #region Setup

        [UnitTestSetupMethod]
        public virtual void Setup()
        {
            try
            {
                // Generated once per setup run; the tests then create a new instance each, so hook
                // state from one test does not carry into another.
                wrapperType = AspectWrapperGenerator.GenerateSubClass("testWrapper", typeof(ITestAOP), typeof(TestClass));
            }
            catch(Exception)
            {
                // The exception is swallowed here; failure is reported later by each test through
                // the flag.
                wrapperHasException = true;
            }
        }

        #endregion

        #region AOP_BeforeMethod

        public void BeforeMethod()
        {
            if (!wrapperHasException)
            {
                // The `as` cast gives null if the generated type is not a TestClass, which leads
                // to SetFalseAssertionForTestClass.
                var instance = Activator.CreateInstance(wrapperType) as TestClass;
                string exceptionMessage = null;

                if (instance != null)
                {
                    try
                    {
                        // Only verifies that the before hook lets the call complete; no hook state
                        // is asserted.
                        instance.testBefore();

                    }
                    catch(Exception ex)
                    {
                        exceptionMessage = ex.Message;
                    }

                    // Passes when exceptionMessage is still null, meaning nothing was thrown.
                    FrameworkUnitTestAssertion.Assert(String.IsNullOrEmpty(exceptionMessage), "Fail. Following execption occured : {0}", exceptionMessage);
                }
                else
                    SetFalseAssertionForTestClass();
            }
            else
                FrameworkUnitTestAssertion.Assert(false, "Fail. AspectWrapperGenerator.GenerateSubClass returned null.");
        }

        /// <summary>
        /// Shared failure path for a null instance in the method-level tests; the class-level tests
        /// inline the same assertion.
        /// </summary>
        void SetFalseAssertionForTestClass()
        {
            FrameworkUnitTestAssertion.Assert(false, "Fail. Unable to create instance of TestClass.");
        }

        #endregion

        #region AOP_AfterMethod

        public void AfterMethod()
        {
            if (!wrapperHasException)
            {
                var instance = Activator.CreateInstance(wrapperType) as TestClass;

                if (instance != null)
                {
                    // Called outside a try, so an exception here propagates out of the test.
                    instance.testAfter();

                    // After the call, the instance's state must equal AOPFlag.AfterMethod.
                    FrameworkUnitTestAssertion.Assert(instance.GetCurrentState() == AOPFlag.AfterMethod, "Fail. after method hook was not invoked, Expected : {0} , Received: {1}", AOPFlag.AfterMethod, instance.GetCurrentState());
                }
                else
                    SetFalseAssertionForTestClass();
            }
            else
                FrameworkUnitTestAssertion.Assert(false, "Fail. AspectWrapperGenerator.GenerateSubClass returned null.");
        }

        #endregion

        #region AOP OnException
        public void OnExceptionMethod()
        {
            if (!wrapperHasException)
            {
                var instance = Activator.CreateInstance(wrapperType) as TestClass;

                if (instance != null)
                {
                    try
                    {
                        // Expected to throw; the hook state is checked only inside the catch.
                        instance.testException();
                    }
                    catch
                    {
                        // Uses object.Equals, which compares the two flag values even when they
                        // arrive boxed.
                        FrameworkUnitTestAssertion.Assert(Equals(instance.GetCurrentState(), AOPFlag.OnExceptionMethod), "Fail. onException method hook was not invoked: {0}, received: {1}", AOPFlag.OnExceptionMethod, instance.GetCurrentState());
                    }
                }
                else
                    SetFalseAssertionForTestClass();
            }
            else
                FrameworkUnitTestAssertion.Assert(false, "Fail. AspectWrapperGenerator.GenerateSubClass returned null.");
        }

        #endregion AOP OnException

        #region AOP_BeforeClass

        public void BeforeClass()
        {
            if (!wrapperHasException)
            {
                string exceptionMessage = null;
                var instance = Activator.CreateInstance(wrapperType) as TestClass;

                if (instance != null)
                {
                    try
                    {
                        // Like BeforeMethod, this only checks that the call completes without an
                        // exception.
                        instance.testClassBefore();

                    }
                    catch(Exception ex)
                    {
                        exceptionMessage = ex.Message;
                    }

                    FrameworkUnitTestAssertion.Assert(string.IsNullOrEmpty(exceptionMessage), "Fail. Following execption occured : {0}", exceptionMessage);
                }
                else
                    FrameworkUnitTestAssertion.Assert(false, "Fail. Unable to create instance of TestClass.");
            }
            else
                FrameworkUnitTestAssertion.Assert(false, "Fail. AspectWrapperGenerator.GenerateSubClass returned null.");
        }

        #endregion

        #region AOP_AfterClass

        public void AfterClass()
        {
            if (!wrapperHasException)
            {
                var instance = Activator.CreateInstance(wrapperType) as TestClass;

                if (instance != null)
                {
                    instance.testClassAfter();
                    // After the call, the state must equal AOPFlag.AfterClass.
                    FrameworkUnitTestAssertion.Assert(instance.GetCurrentState() == AOPFlag.AfterClass, "Fail. after method hook was not invoked. Expected {0}, received: {1}", AOPFlag.AfterClass, instance.GetCurrentState());
                }
                else
                    FrameworkUnitTestAssertion.Assert(false, "Fail. Unable to create instance of TestClass.");
            }
            else
                FrameworkUnitTestAssertion.Assert(false, "Fail. AspectWrapperGenerator.GenerateSubClass returned null.");
        }

        #endregion

        #region OnExceptionClass

        public void OnExceptionClass()
        {
            if (!wrapperHasException)
            {
                var instance = Activator.CreateInstance(wrapperType) as TestClass;

                if (instance != null)
                {
                    try
                    {
                        // Expected to throw; the assertion runs only in the catch.
                        instance.testClassException();
                    }
                    catch(Exception)
                    {
                        // After the exception, the state must equal AOPFlag.OnExceptionClass.
                        FrameworkUnitTestAssertion.Assert(instance.GetCurrentState() == AOPFlag.OnExceptionClass, "Fail. onException method hook was not invoked. Expected {0}, received: {1}", AOPFlag.OnExceptionClass, instance.GetCurrentState());
                    }
                }
                else
                    FrameworkUnitTestAssertion.Assert(false, "Fail. Unable to create instance of TestClass.");
            }
            else
                FrameworkUnitTestAssertion.Assert(false, "Fail. AspectWrapperGenerator.GenerateSubClass returned null.");
        }

        #endregion

        #region Close-up

        /// <summary>
        /// Empty and virtual, so derived tests can add their own cleanup.
        /// </summary>
        public virtual void TearDown()
        {
        }

        #endregion
    }
}
