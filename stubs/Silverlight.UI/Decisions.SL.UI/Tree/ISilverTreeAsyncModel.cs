// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Tree.ISilverTreeAsyncModel.
using System;

namespace Decisions.Silverlight.UI.Tree
{
    /// <summary>Child nodes that are loaded (Initialize) when the node is first opened.</summary>
    public interface ISilverTreeAsyncModel : ISilverTreeModel
    {
        bool IsInitialized { get; }

        void Initialize();

        event EventHandler Initialized;

        event EventHandler<SilverTreeAsyncModelErrorArgs> InitializeError;
    }
}
