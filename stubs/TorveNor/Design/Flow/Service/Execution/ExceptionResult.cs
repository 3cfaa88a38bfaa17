// Stand-in for the platform's type TorveNor.Design.Flow.Service.Execution.ExceptionResult.
using System;

namespace TorveNor.Design.Flow.Service.Execution
{
    /// <summary>A flow run that ended because a step threw.</summary>
    public class ExceptionResult : AbstractFlowResult
    {
        public ExceptionResult(Exception exception)
        {
            ExceptionObject = exception;
            ExceptionMessage = exception == null ? null : exception.Message;
        }

        public Exception ExceptionObject { get; private set; }

        public string ExceptionMessage { get; private set; }
    }
}
