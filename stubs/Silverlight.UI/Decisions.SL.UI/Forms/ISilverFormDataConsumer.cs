// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Forms.ISilverFormDataConsumer.
using System.Collections.Generic;

namespace Decisions.Silverlight.UI.Forms
{
    /// <summary>A form component that takes the data the flow gives the form.</summary>
    public interface ISilverFormDataConsumer
    {
        void ConsumeData(IDictionary<string, object> data);
    }
}
