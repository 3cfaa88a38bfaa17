/*
 * Concrete result classes, one per supported payload type, each closing BaseFlowSetRunResult<T>
 * over that type with no added members. Having a named Writable, DataContract type for each
 * payload gives storage and serialization a concrete class to work with. FlowSetRunResult uses
 * object, so its Value setter accepts any value without a cast failure.
 */
using TorveNor.Utilities.Data;
using System;
using TorveNor.Data.ORMapper;
using TorveNor.Data;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;

namespace Decisions.FlowSets
{
    [Writable]
    [DataContract]
    public class FlowSetRunResult : BaseFlowSetRunResult<object>
    {

    }

    [Writable]
    [DataContract]
    public class DecimalFlowSetRunResult : BaseFlowSetRunResult<decimal>
    {
    }

    [Writable]
    [DataContract]
    public class DoubleFlowSetRunResult : BaseFlowSetRunResult<double>
    {
    }

    [Writable]
    [DataContract]
    public class IntFlowSetRunResult : BaseFlowSetRunResult<int>
    {
    }

    [Writable]
    [DataContract]
    public class LongFlowSetRunResult : BaseFlowSetRunResult<long>
    {
    }

    [Writable]
    [DataContract]
    public class DateFlowSetRunResult : BaseFlowSetRunResult<DateTime>
    {
    }

    [Writable]
    [DataContract]
    public class BoolFlowSetRunResult : BaseFlowSetRunResult<bool>
    {
    }

    [Writable]
    [DataContract]
    public class StringFlowSetRunResult : BaseFlowSetRunResult<string>
    {
    }
}
