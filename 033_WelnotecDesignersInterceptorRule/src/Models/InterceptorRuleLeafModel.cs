/*
 * Models one childless row of an interceptor rule tree: it formats the node's "_value" for
 * display, keeps an optional mapping context (provider, path and node) that it reports through two
 * events, and hides or shows the row. Hiding or showing calls the rule service off the UI thread,
 * raises IsHidden back on the UI thread, asks the parent node to recompute its hidden state, and
 * repeats the change on matching leaves of other items under the nearest array ancestor.
 * Visibility also depends on a local show-hidden switch and a label filter.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.Controls.PropertyGrid;
using Decisions.Silverlight.UI.Tree;
using TorveNor.Design.Flow.InterceptorRules;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Design.Flow.Mapping;
using TorveNor.SL;

namespace Welnotec.Designers.InterceptorRules.Models
{
  public class InterceptorRuleLeafModel : SilverNodeModelBase<DummyTreeModel>, IInterceptorRuleNode
  {
    //properties...
    private TorveNor.Design.Flow.Service.RuleStepDisplayData displayData = null;
    //state flags...
    private bool? isAdvancedMode = null;
    /// <summary>
    /// When true, leaves hidden on the server still count as visible.
    /// </summary>
    private bool showHidden = false;
    /// <summary>
    /// Case-insensitive substring that the Label must contain; blank disables filtering.
    /// </summary>
    private string nodeFilter = null;
    //event handlers...
    public event Action<IContextProvider, PropertyNodeInformation, string> NewEditorMappingSet;
    public event Action<IContextProvider, string> NewPopupMappingSet;
    //mapping editor data fields...
    private IContextProvider mappingContextProvider = null;
    private string[] mappingContextPath = null;
    private ContextPropertyNode mappingContextNode = null;
    //private stuff...
    private InterceptorNodeInfo root;
    private string interceptorContextId;

    public InterceptorRuleLeafModel(InterceptorNodeInfo root, string interceptorContextId)
      : base(new DummyTreeModel())
    {
      // Only leaves are accepted: a null root or a root with any children throws, while a null or
      // empty Children array passes.
      if (root == null || (root.Children != null && root.Children.Length > 0))
        throw new ArgumentOutOfRangeException("root");

      this.root = root;
      Label = root.DisplayLabel;
      this.interceptorContextId = interceptorContextId;
    }

    public override bool IsSelectable
    {
      get { return false; }
    }
    //misc...
    public override Style LeafStyle
    {
      get { return InterceptorRuleEditorStyles.InterceptorRowStyle; }
    }

    public string ValueLabel
    {
      get
      {
        // Without a "_value" pair the label is empty, which is distinct from "[null]" for a pair
        // whose value is null.
        if (root == null || root.AttachedValues == null || !root.AttachedValues.Any(dp => dp != null && dp.Name == "_value"))
          return string.Empty;

        DataPair valuePair = root.AttachedValues.FirstOrDefault(dp => dp != null && dp.Name == "_value");
        object value = valuePair.OutputValue;

        // Single-entry DynamicObjects are unwrapped repeatedly; for example a DynamicObject whose
        // only entry holds "abc" yields "abc", while zero or several entries yield "[dynamic
        // object]".
        while (true)
        {
          if (value == null)
            return "[null]";

          if (value is string && string.IsNullOrWhiteSpace((string)value))
            return "[empty]";

          if (value is DynamicObject)
          {
            DynamicObject dynInputValue = (DynamicObject)value;
            if (dynInputValue.Data != null && dynInputValue.Data.Length == 1)
            {
              value = dynInputValue.Data[0].OutputValue;
              continue;
            }

            return "[dynamic object]";
          }

          return value.ToString();
        }
      }
    }

    public string InterceptorContextId
    {
      get { return interceptorContextId; }
    }

    public InterceptorNodeInfo DataNode
    {
      get { return root; }
    }

    public bool HasMappingContext
    {
      get { return mappingContextProvider != null; }
    }

    public IContextProvider MappingContext
    {
      get { return mappingContextProvider; }
    }

    public string[] MappingContextPath
    {
      get { return mappingContextPath; }
    }

    /// <summary>
    /// The value at the path is written as "Constant" only when it is not already that string, so
    /// repeated calls cause no extra writes.
    /// </summary>
    internal void SetMappingProperty(IContextProvider sender, string[] path, ContextPropertyNode node)
    {
      mappingContextProvider = sender;
      mappingContextPath = path;
      mappingContextNode = node;
      OnPropertyChanged("HasMappingContext");

      object currentValue = sender.GetValue(path);
      if (!(currentValue is string) || ((string)currentValue) != "Constant")
        sender.SetValue(path, "Constant");
    }

    /// <summary>
    /// The two methods differ only in the mapping type passed to NewEditorMappingSet ("Constant" or
    /// "Select Value"); nothing is stored locally.
    /// </summary>
    internal void SetMappingConstantProperty(IContextProvider sender, string[] path, ContextPropertyNode node)
    {
      if (NewEditorMappingSet != null)
        NewEditorMappingSet(sender, new PropertyNodeInformation(path, node), "Constant");
    }

    internal void SetMappingSelectPathProperty(IContextProvider sender, string[] path, ContextPropertyNode node)
    {
      if (NewEditorMappingSet != null)
        NewEditorMappingSet(sender, new PropertyNodeInformation(path, node), "Select Value");
    }

    /// <summary>
    /// Does nothing without a stored context; only values other than "Constant" and "Select Value"
    /// are forwarded to NewPopupMappingSet.
    /// </summary>
    internal void UpdateMappingProperty()
    {
      if (!HasMappingContext)
        return;

      string selectedValue = (string)mappingContextProvider.GetValue(mappingContextPath);
      if (selectedValue != "Constant" && selectedValue != "Select Value" && NewPopupMappingSet != null)
        NewPopupMappingSet(mappingContextProvider, selectedValue);
    }

    /// <summary>
    /// Ignored when there is no provider or the stored path is null or empty.
    /// </summary>
    internal void SetMappingType(string type)
    {
      if (mappingContextProvider != null && mappingContextPath != null && mappingContextPath.Length > 0)
        mappingContextProvider.SetValue(mappingContextPath, type);
    }

    public TorveNor.Design.Flow.Service.RuleStepDisplayData RuleDisplayData
    {
      get
      {
        return displayData;
      }
      set
      {
        displayData = value;
        OnPropertyChanged("RuleDisplayData");
      }
    }

    /// <summary>
    /// Clears all three mapping fields and raises HasMappingContext so bindings see the context
    /// disappear.
    /// </summary>
    internal void RemoveMapping()
    {
      mappingContextProvider = null;
      mappingContextPath = null;
      mappingContextNode = null;
      OnPropertyChanged("HasMappingContext");
    }

    /// <summary>
    /// A locally assigned value wins; otherwise the value follows the parent
    /// InterceptorRuleNodeModel, and a missing parent means false.
    /// </summary>
    public bool IsInAdvancedMode
    {
      get
      {
        if (isAdvancedMode != null)
          return isAdvancedMode.Value;

        InterceptorRuleNodeModel parent = ParentNode as InterceptorRuleNodeModel;
        return parent != null && parent.IsInAdvancedMode;
      }

      set
      {
        // The first assignment always stores and raises, even if it equals the inherited value,
        // because an unset flag never matches.
        if (isAdvancedMode != null && isAdvancedMode.Value == value)
          return;

        isAdvancedMode = value;
        RaiseAdvancedModeChanged();
      }
    }

    internal void RaiseAdvancedModeChanged()
    {
      OnPropertyChanged("IsInAdvancedMode");
    }

    /// <summary>
    /// For example, with filter "addr" and Label "Address" the row is visible unless it is
    /// server-hidden and show-hidden is off.
    /// </summary>
    public bool IsHidden
    {
      get
      {
        if (!showHidden && root.IsHidden)
          return true;
        if (!string.IsNullOrWhiteSpace(nodeFilter))
          return Label.IndexOf(nodeFilter, StringComparison.OrdinalIgnoreCase) == -1;
        return false;
      }
    }

    public bool IsHiddenOnServer
    {
      get { return root.IsHidden; }
    }

    internal void Hide()
    {
      if (root.IsHidden)
        return;

      // On the UI thread the method restarts itself on a background thread and returns; the
      // service call and the remaining steps then run there.
      if (SilverDispatcher.IsOnUIThread)
      {
        SilverDispatcher.StartSafeThread(Hide);
        return;
      }

      var proxy = new InterceptorRuleServiceClient();
      proxy.HideValue(SilverServices.Context, interceptorContextId, root.Path);

      root.IsHidden = true;
      // The IsHidden notification is marshalled back to the UI thread.
      SilverDispatcher.Send<string>(OnPropertyChanged, "IsHidden");

      if (ParentNode is InterceptorRuleNodeModel)
        ((InterceptorRuleNodeModel)ParentNode).UpdateHiddenState();
      TestArrayTreeVisibility(false);
    }

    /// <summary>
    /// Mirrors Hide: returns early when the row is already visible and otherwise un-hides it on the
    /// server and locally.
    /// </summary>
    internal void Show()
    {
      if (!root.IsHidden)
        return;

      if (SilverDispatcher.IsOnUIThread)
      {
        SilverDispatcher.StartSafeThread(Show);
        return;
      }

      var proxy = new InterceptorRuleServiceClient();
      proxy.UnHideValue(SilverServices.Context, interceptorContextId, root.Path);

      root.IsHidden = false;
      SilverDispatcher.Send<string>(OnPropertyChanged, "IsHidden");
      if (ParentNode is InterceptorRuleNodeModel)
        ((InterceptorRuleNodeModel)ParentNode).UpdateHiddenState();
      TestArrayTreeVisibility(true);
    }

    /// <summary>
    /// Example: array path "A.Items" and leaf path "A.Items.0.Name" become "0.Name", then "Name";
    /// every other leaf under that array whose path ends in "Name" is forced to the same
    /// visibility.
    /// </summary>
    private void TestArrayTreeVisibility(bool visible)
    {
      var parent = ParentNode;
      while (parent != null && !(parent is InterceptorRuleArrayNodeModel))
        parent = parent.ParentNode;

      var array = parent as InterceptorRuleArrayNodeModel;
      if (array != null)
      {
        string pathFromArray = root.Path.Substring(array.Path.Length + 1);
        // If no '.' remains, IndexOf gives -1 and the whole remainder is kept.
        pathFromArray = pathFromArray.Substring(pathFromArray.IndexOf('.') + 1);

        foreach (var leaf in array.GetDescendants<InterceptorRuleLeafModel>())
        {
          if (leaf != this &&
              leaf.root.Path.EndsWith(pathFromArray))
          {
            leaf.ForceVisibility(visible);
          }
        }
      }
    }

    /// <summary>
    /// The check uses the computed IsHidden, so a row already in the target state, including one
    /// filtered out, is skipped; only the local flag changes and no service call is made.
    /// </summary>
    private void ForceVisibility(bool visible)
    {
      if (IsHidden != visible)
        return;

      root.IsHidden = !visible;
      SilverDispatcher.Send<string>(OnPropertyChanged, "IsHidden");

      if (ParentNode is InterceptorRuleNodeModel)
        ((InterceptorRuleNodeModel)ParentNode).UpdateHiddenState();
    }

    /// <summary>
    /// Raises IsHidden and asks the parent to recompute its own hidden state, since the parent's
    /// state depends on its children.
    /// </summary>
    public void UpdateShowHidden(bool value)
    {
      this.showHidden = value;
      OnPropertyChanged("IsHidden");
      if (ParentNode is InterceptorRuleNodeModel)
        ((InterceptorRuleNodeModel)ParentNode).UpdateHiddenState();
    }

    public void UpdateNodeFilter(string value)
    {
      this.nodeFilter = value;
      OnPropertyChanged("IsHidden");
      if (ParentNode is InterceptorRuleNodeModel)
        ((InterceptorRuleNodeModel)ParentNode).UpdateHiddenState();
    }
  }
}
