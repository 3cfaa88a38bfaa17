// Stand-in for the platform's type TorveNor.Utilities.FrameworkUnitTests.UnitTestController.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.Service.Debugging;
using TorveNor.ServiceLayer;

namespace TorveNor.Utilities.FrameworkUnitTests
{
    /// <summary>
    /// The platform's unit-test runner and what the code under test reports to a running test.
    /// Runs the native tests (classes that implement IUnitTest: each public method without
    /// parameters is a test) and NUnit fixtures (found by NUnit's attribute names), records each
    /// test's pass or fail with its reason (table unit_test_result) and returns the results.
    /// Tokens: values by name that flows, services and steps hand to a waiting test.
    /// </summary>
    public static class UnitTestController
    {
        private const string NUnitNamespace = "NUnit.Framework.";

        private static readonly ConcurrentDictionary<string, string> tokens = new ConcurrentDictionary<string, string>();

        private static readonly ConcurrentDictionary<string, TestContext> contexts = new ConcurrentDictionary<string, TestContext>();

        private static readonly List<UnitTestBehavior> crossThreadBehaviors = new List<UnitTestBehavior>();

        private static readonly Log log = new Log("UnitTests");

        [ThreadStatic]
        private static TestContext current;

        static UnitTestController()
        {
            TestTimeoutSeconds = 120;
        }

        /// <summary>What one running test holds: its id, its tokens and the behaviours it asked for.</summary>
        public class TestContext
        {
            public TestContext()
            {
                Id = Guid.NewGuid().ToString();
                behaviors = new List<UnitTestBehavior>();
                Tokens = new ConcurrentDictionary<string, string>();
            }

            public string Id { get; set; }

            public List<UnitTestBehavior> behaviors;

            public ConcurrentDictionary<string, string> Tokens { get; private set; }
        }

        /// <summary>The context of the test running on this thread, or null.</summary>
        public static TestContext Context
        {
            get { return current; }
        }

        /// <summary>Stops in an attached debugger when a check fails.</summary>
        public static bool BreakOnAssertion { get; set; }

        /// <summary>The id of the run in progress, or null.</summary>
        public static Guid? TestRunId { get; private set; }

        /// <summary>How long one test may run before it is recorded as failed (seconds).</summary>
        public static int TestTimeoutSeconds { get; set; }

        public static TestContext GetTestContext()
        {
            return current;
        }

        public static TestContext GetContextById(string id)
        {
            TestContext context;
            return id != null && contexts.TryGetValue(id, out context) ? context : null;
        }

        /// <summary>Makes the context the one of this thread (null: none); a context set is found by its id from any thread.</summary>
        public static void SetTestContext(TestContext context)
        {
            current = context;
            if (context != null)
            {
                contexts[context.Id] = context;
            }
        }

        public static void AddBehavior(params UnitTestBehavior[] behaviors)
        {
            TestContext context = current;
            if (context == null)
            {
                SetTestContext(context = new TestContext());
            }
            context.behaviors.AddRange(behaviors.Where(b => b != null));
        }

        public static void AddCrossThreadBehavior(UnitTestBehavior behavior)
        {
            lock (crossThreadBehaviors)
            {
                crossThreadBehaviors.Add(behavior);
            }
        }

        public static void RemoveCrossThreadBehavior(UnitTestBehavior behavior)
        {
            lock (crossThreadBehaviors)
            {
                crossThreadBehaviors.Remove(behavior);
            }
        }

        /// <summary>Adds a token to the running test's context, or for every test where none runs on this thread.</summary>
        public static void AddToken(string name, string value)
        {
            TestContext context = current;
            (context != null ? context.Tokens : tokens)[name] = value;
        }

        /// <summary>Adds a token to the context with this id (for any test where there is none).</summary>
        public static void AddToken(string contextId, string name, string value)
        {
            TestContext context = GetContextById(contextId);
            (context != null ? context.Tokens : tokens)[name] = value;
        }

        public static bool HasToken(string name)
        {
            return GetTokenValue(name) != null;
        }

        /// <summary>The token's value (the running test's own first), or null when there is no such token.</summary>
        public static string GetTokenValue(string name)
        {
            return TokenValueIn(current, name);
        }

        /// <summary>The token's value in the context with this id (else any test's), or null when there is none.</summary>
        public static string GetTokenValue(string contextId, string name)
        {
            return TokenValueIn(GetContextById(contextId), name);
        }

        private static string TokenValueIn(TestContext context, string name)
        {
            string value;
            if (context != null && context.Tokens.TryGetValue(name, out value))
            {
                return value;
            }
            return tokens.TryGetValue(name, out value) ? value : null;
        }

        public static void ClearTokens()
        {
            TestContext context = current;
            if (context != null)
            {
                context.Tokens.Clear();
            }
            tokens.Clear();
        }

        /// <summary>Runs the tests of a native test class and records their results.</summary>
        public static FrameworkUnitTestResult[] RunNativeUnitTest(Type testClass)
        {
            return Record(RunInRun(() => RunNative(testClass)));
        }

        /// <summary>Runs the tests of a native test class, logging each result as it comes; recorded when <paramref name="doNotRecord"/> is false.</summary>
        public static FrameworkUnitTestResult[] RunNativeUnitTestReportingStatus(Type testClass, bool doNotRecord)
        {
            FrameworkUnitTestResult[] results = RunInRun(() => RunNative(testClass));
            foreach (FrameworkUnitTestResult result in results)
            {
                log.Info(result.ToString());
            }
            return doNotRecord ? results : Record(results);
        }

        /// <summary>Runs the tests of an NUnit fixture and records their results.</summary>
        public static FrameworkUnitTestResult[] RunNUnitTest(Type fixture)
        {
            return Record(RunInRun(() => RunNUnit(fixture)));
        }

        /// <summary>
        /// Runs every native test class and NUnit fixture that is loaded (of one category, where one
        /// is given), each result handed to <paramref name="onResult"/> as it comes, and records them.
        /// </summary>
        public static FrameworkUnitTestResult[] RunUnitTests(bool stopOnFirstFailure, string category, int maxClasses, bool includeNativeTests, bool includeNUnitTests, Action<FrameworkUnitTestResult> onResult)
        {
            List<Type> classes = new List<Type>();
            if (includeNativeTests)
            {
                classes.AddRange(TypeUtilities.FindAllPublicTypes(typeof(IUnitTest), true).Where(t => t.IsClass && !t.IsAbstract));
            }
            if (includeNUnitTests)
            {
                classes.AddRange(FindNUnitFixtures());
            }
            classes = classes.Distinct().Where(t => category == null || InCategory(t, category)).OrderBy(t => t.FullName).ToList();
            if (maxClasses > 0)
            {
                classes = classes.Take(maxClasses).ToList();
            }
            return Record(RunInRun(() =>
            {
                List<FrameworkUnitTestResult> all = new List<FrameworkUnitTestResult>();
                foreach (Type type in classes)
                {
                    FrameworkUnitTestResult[] results = typeof(IUnitTest).IsAssignableFrom(type) ? RunNative(type) : RunNUnit(type);
                    foreach (FrameworkUnitTestResult result in results)
                    {
                        all.Add(result);
                        if (onResult != null)
                        {
                            onResult(result);
                        }
                    }
                    if (stopOnFirstFailure && results.Any(r => r.Result == TestResult.Fail))
                    {
                        break;
                    }
                }
                return all.ToArray();
            }));
        }

        /// <summary>The public classes marked with NUnit's TestFixture attribute.</summary>
        public static Type[] FindNUnitFixtures()
        {
            Type fixtureAttribute = AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => a.GetType(NUnitNamespace + "TestFixtureAttribute", false))
                .FirstOrDefault(t => t != null);
            return fixtureAttribute == null ? new Type[0] : TypeUtilities.FindAllPublicTypeWithAttribute(fixtureAttribute);
        }

        private static FrameworkUnitTestResult[] RunInRun(Func<FrameworkUnitTestResult[]> run)
        {
            bool outer = !TestRunId.HasValue;
            if (outer)
            {
                TestRunId = Guid.NewGuid();
            }
            try
            {
                FrameworkUnitTestResult[] results = run();
                foreach (FrameworkUnitTestResult result in results)
                {
                    result.TestRunId = TestRunId.ToString();
                }
                return results;
            }
            finally
            {
                if (outer)
                {
                    TestRunId = null;
                }
            }
        }

        private static FrameworkUnitTestResult[] Record(FrameworkUnitTestResult[] results)
        {
            foreach (FrameworkUnitTestResult result in results)
            {
                try
                {
                    result.Store();
                }
                catch (Exception e)
                {
                    log.Error(e, "Could not record the result of {0}.{1}", result.ClassName, result.MethodName);
                }
            }
            return results;
        }

        private static bool InCategory(Type type, string category)
        {
            return type.GetCustomAttributes(typeof(FrameworkUnitTestCategoryAttribute), true)
                .Cast<FrameworkUnitTestCategoryAttribute>()
                .Any(a => a.Categories.Contains(category, StringComparer.OrdinalIgnoreCase));
        }

        private static FrameworkUnitTestResult[] RunNative(Type testClass)
        {
            List<MethodInfo> setups = new List<MethodInfo>();
            List<MethodInfo> teardowns = new List<MethodInfo>();
            List<MethodInfo> tests = new List<MethodInfo>();
            foreach (MethodInfo method in testClass.GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                if (method.GetBaseDefinition().DeclaringType == typeof(object) || method.IsSpecialName || method.IsGenericMethodDefinition || method.GetParameters().Length > 0)
                {
                    continue;
                }
                if (method.IsDefined(typeof(UnitTestSetupMethodAttribute), true))
                {
                    setups.Add(method);
                }
                else if (method.IsDefined(typeof(UnitTestTeardownMethodAttribute), true))
                {
                    teardowns.Add(method);
                }
                else if (!method.IsDefined(typeof(UnitTestExcludeAttribute), true) && method.Name != "Dispose")
                {
                    tests.Add(method);
                }
            }

            List<FrameworkUnitTestResult> results = new List<FrameworkUnitTestResult>();
            string notRun = NotRunReason(testClass);
            object instance = null;
            if (notRun == null && !testClass.IsDefined(typeof(UnitTestExcludeAttribute), true))
            {
                Exception created = Run(() => instance = Activator.CreateInstance(testClass, true));
                if (created != null)
                {
                    notRun = "Could not create the test class: " + created.Message;
                }
            }
            foreach (MethodInfo test in tests.OrderBy(m => m.Name))
            {
                FrameworkUnitTestResult result = NewResult(testClass, test, FrameworkUnitTestType.Native);
                string reason = notRun ?? NotRunReason(test);
                if (reason != null)
                {
                    result.Result = TestResult.Inconclusive;
                    result.Details = reason;
                    results.Add(result);
                    continue;
                }
                DateTime start = DateTime.Now;
                List<FrameworkUnitTestResult> inner = new List<FrameworkUnitTestResult>();
                Exception error = Run(() =>
                {
                    SetTestContext(new TestContext());
                    try
                    {
                        foreach (MethodInfo setup in setups)
                        {
                            setup.Invoke(instance, null);
                        }
                        try
                        {
                            FrameworkUnitTestResult[] returned = test.Invoke(instance, null) as FrameworkUnitTestResult[];
                            if (returned != null)
                            {
                                inner.AddRange(returned);
                            }
                        }
                        finally
                        {
                            foreach (MethodInfo teardown in teardowns)
                            {
                                teardown.Invoke(instance, null);
                            }
                        }
                    }
                    finally
                    {
                        SetTestContext(null);
                    }
                });
                result.DurationSeconds = (DateTime.Now - start).TotalSeconds;
                ExpectedUnitTestExceptionAttribute expected = (ExpectedUnitTestExceptionAttribute)test.GetCustomAttributes(typeof(ExpectedUnitTestExceptionAttribute), true).FirstOrDefault();
                if (expected != null)
                {
                    if (error == null)
                    {
                        error = new FrameworkAssertion("Expected " + expected.ExceptionType.Name + " was not thrown");
                    }
                    else if (expected.ExceptionType.IsInstanceOfType(error) && (expected.MessageContains == null || (error.Message ?? "").Contains(expected.MessageContains)))
                    {
                        error = null;
                    }
                }
                SetOutcome(result, error);
                results.Add(result);
                results.AddRange(inner);
            }
            return results.ToArray();
        }

        private static FrameworkUnitTestResult[] RunNUnit(Type fixture)
        {
            MethodInfo[] methods = fixture.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
            // As NUnit: a base class's set-ups run before the derived class's, its tear-downs after.
            MethodInfo[] oneTimeSetups = methods.Where(m => HasNUnit(m, "OneTimeSetUpAttribute", "TestFixtureSetUpAttribute")).OrderBy(InheritanceDepth).ToArray();
            MethodInfo[] oneTimeTeardowns = methods.Where(m => HasNUnit(m, "OneTimeTearDownAttribute", "TestFixtureTearDownAttribute")).OrderByDescending(InheritanceDepth).ToArray();
            MethodInfo[] setups = methods.Where(m => HasNUnit(m, "SetUpAttribute")).OrderBy(InheritanceDepth).ToArray();
            MethodInfo[] teardowns = methods.Where(m => HasNUnit(m, "TearDownAttribute")).OrderByDescending(InheritanceDepth).ToArray();
            MethodInfo[] tests = methods.Where(m => HasNUnit(m, "TestAttribute") && m.GetParameters().Length == 0).OrderBy(m => m.Name).ToArray();

            object instance = null;
            Exception fixtureError = Run(() =>
            {
                instance = fixture.IsAbstract && fixture.IsSealed ? null : Activator.CreateInstance(fixture, true);
                foreach (MethodInfo setup in oneTimeSetups)
                {
                    setup.Invoke(setup.IsStatic ? null : instance, null);
                }
            });

            List<FrameworkUnitTestResult> results = new List<FrameworkUnitTestResult>();
            foreach (MethodInfo test in tests)
            {
                FrameworkUnitTestResult result = NewResult(fixture, test, FrameworkUnitTestType.NUnit);
                DateTime start = DateTime.Now;
                Exception error = fixtureError ?? IgnoredByAttribute(test) ?? Run(() =>
                {
                    foreach (MethodInfo setup in setups)
                    {
                        setup.Invoke(instance, null);
                    }
                    try
                    {
                        test.Invoke(test.IsStatic ? null : instance, null);
                    }
                    finally
                    {
                        foreach (MethodInfo teardown in teardowns)
                        {
                            teardown.Invoke(instance, null);
                        }
                    }
                });
                result.DurationSeconds = (DateTime.Now - start).TotalSeconds;
                SetOutcome(result, error);
                results.Add(result);
            }
            if (fixtureError == null)
            {
                Run(() =>
                {
                    foreach (MethodInfo teardown in oneTimeTeardowns)
                    {
                        teardown.Invoke(teardown.IsStatic ? null : instance, null);
                    }
                });
            }
            return results.ToArray();
        }

        private static bool HasNUnit(MethodInfo method, params string[] attributeNames)
        {
            return method.GetCustomAttributes(true).Any(a => attributeNames.Any(n => a.GetType().FullName == NUnitNamespace + n));
        }

        private static int InheritanceDepth(MethodInfo method)
        {
            int depth = 0;
            for (Type type = method.DeclaringType.BaseType; type != null; type = type.BaseType)
            {
                depth++;
            }
            return depth;
        }

        private static Exception IgnoredByAttribute(MethodInfo test)
        {
            object ignore = test.GetCustomAttributes(true).FirstOrDefault(a => a.GetType().FullName == NUnitNamespace + "IgnoreAttribute");
            return ignore == null ? null : new NotRunException("Ignored");
        }

        /// <summary>Why a class or test is not run here (an instance of another kind), or null.</summary>
        private static string NotRunReason(MemberInfo member)
        {
            FrameworkUnitTestInstanceTypeAttribute instanceType = (FrameworkUnitTestInstanceTypeAttribute)member.GetCustomAttributes(typeof(FrameworkUnitTestInstanceTypeAttribute), true).FirstOrDefault();
            if (instanceType != null && instanceType.InstanceType != Settings.InstanceSettings.TypeOfInstance)
            {
                return "Runs on a " + instanceType.InstanceType + " instance only; this one is " + Settings.InstanceSettings.TypeOfInstance;
            }
            return null;
        }

        private static FrameworkUnitTestResult NewResult(Type type, MethodInfo method, FrameworkUnitTestType kind)
        {
            FrameworkUnitTestAttribute named = (FrameworkUnitTestAttribute)method.GetCustomAttributes(typeof(FrameworkUnitTestAttribute), true).FirstOrDefault();
            return new FrameworkUnitTestResult
            {
                TestClass = type,
                ClassName = type.FullName,
                MethodName = named != null && !string.IsNullOrEmpty(named.Name) ? named.Name : method.Name,
                UnitTestType = kind,
                RunWhen = DateTime.Now
            };
        }

        /// <summary>Pass without an error; inconclusive for a test not written or skipped (NUnit's Ignore/Inconclusive); else fail, with the reason.</summary>
        private static void SetOutcome(FrameworkUnitTestResult result, Exception error)
        {
            if (error == null)
            {
                result.Result = TestResult.Pass;
                return;
            }
            string name = error.GetType().FullName;
            if (name == NUnitNamespace + "SuccessException")
            {
                result.Result = TestResult.Pass;
                return;
            }
            result.Details = error.Message;
            if (error is FrameworkUnitTestMissingException || error is NotRunException || name == NUnitNamespace + "IgnoreException" || name == NUnitNamespace + "InconclusiveException")
            {
                result.Result = TestResult.Inconclusive;
            }
            else
            {
                result.Result = TestResult.Fail;
                result.Notes = error.ToString();
            }
        }

        /// <summary>Runs the code on a thread of its own, at most TestTimeoutSeconds; returns what it threw (reflection's wrapper taken off), or null.</summary>
        private static Exception Run(Action action)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    action();
                }
                catch (ThreadAbortException)
                {
                    Thread.ResetAbort();
                }
                catch (Exception e)
                {
                    while (e is TargetInvocationException && e.InnerException != null)
                    {
                        e = e.InnerException;
                    }
                    error = e;
                }
            });
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(TimeSpan.FromSeconds(TestTimeoutSeconds)))
            {
                try
                {
                    thread.Abort();
                }
                catch (Exception)
                {
                }
                return new TimeoutException("The test did not end within " + TestTimeoutSeconds + " s");
            }
            return error;
        }

        private class NotRunException : Exception
        {
            public NotRunException(string message) : base(message)
            {
            }
        }
    }
}
