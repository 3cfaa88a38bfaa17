// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Forms.ISilverFormDataProducer.
using System.Collections.Generic;

namespace Decisions.Silverlight.UI.Forms
{
    /// <summary>A form component that gives data back to the flow when the form leaves on a path.</summary>
    public interface ISilverFormDataProducer
    {
        string[] OptionalOnOutputs { get; }

        string[] RequiredOnOutputs { get; }

        Dictionary<string, object> ProduceData(string outcomePath);
    }
}
