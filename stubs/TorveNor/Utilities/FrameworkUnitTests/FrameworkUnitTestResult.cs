// Stand-in for the platform's type TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestResult.
using System;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.Service.Debugging;

namespace TorveNor.Utilities.FrameworkUnitTests
{
    /// <summary>
    /// The result of one test: stored by the runner (table unit_test_result), one row a test a
    /// run, which the unit test result reports read.
    /// </summary>
    [DataContract]
    [ORMEntity("unit_test_result")]
    public class FrameworkUnitTestResult : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        [DataMember]
        public string Id { get; set; }

        /// <summary>The run the result belongs to (all tests started by one action share it).</summary>
        [ORMField]
        [DataMember]
        public string TestRunId { get; set; }

        /// <summary>The test class (not stored).</summary>
        public Type TestClass { get; set; }

        [ORMField]
        [DataMember]
        public string ClassName { get; set; }

        [ORMField]
        [DataMember]
        public string MethodName { get; set; }

        [ORMField(typeof(EnumFieldConverter))]
        [DataMember]
        public FrameworkUnitTestType UnitTestType { get; set; }

        [ORMField(typeof(EnumFieldConverter))]
        [DataMember]
        public TestResult Result { get; set; }

        /// <summary>Why the test failed or was not run (the assertion's or exception's message).</summary>
        [ORMField]
        [DataMember]
        public string Details { get; set; }

        /// <summary>The full exception, where the test threw one.</summary>
        [ORMField]
        [DataMember]
        public string Notes { get; set; }

        [ORMField]
        [DataMember]
        public DateTime RunWhen { get; set; }

        [ORMField]
        [DataMember]
        public double DurationSeconds { get; set; }

        public override string ToString()
        {
            return string.Format("{0} {1}.{2}{3}", Result, ClassName, MethodName, string.IsNullOrEmpty(Details) ? "" : ": " + Details);
        }
    }
}
