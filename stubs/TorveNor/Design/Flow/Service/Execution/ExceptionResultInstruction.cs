// Stand-in for the platform's type TorveNor.Design.Flow.Service.Execution.ExceptionResultInstruction.
using System;

namespace TorveNor.Design.Flow.Service.Execution
{
    /// <summary>The flow ended because a step threw (a service passes it without the exception).</summary>
    [System.Runtime.Serialization.DataContract]
    public class ExceptionResultInstruction : FlowExecutionStateInstruction
    {
        public ExceptionResultInstruction(Exception exceptionValue)
        {
            ExceptionValue = exceptionValue;
        }

        public Exception ExceptionValue { get; private set; }
    }
}
