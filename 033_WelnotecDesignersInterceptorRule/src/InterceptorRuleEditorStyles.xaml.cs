/*
 * Exposes four row and category styles defined in this control's XAML resources as static
 * properties, so model classes can fetch them without a visual tree.
 */
using System.Windows.Controls;
using System.Windows;
using Decisions.Silverlight.UI.Controls.PropertyGrid;

namespace Welnotec.Designers.InterceptorRules
{
  public partial class InterceptorRuleEditorStyles : UserControl
  {
    /// <summary>
    /// Created once when the type initializes, so InitializeComponent runs only once and every
    /// getter reads the same resource dictionary.
    /// </summary>
    private static InterceptorRuleEditorStyles instance = new InterceptorRuleEditorStyles();

    public InterceptorRuleEditorStyles()
    {
      InitializeComponent();
    }

    internal static Style InterceptorRowStyle
    {
      get { return (Style)instance.Resources["InterceptorRowStyle"]; }
    }

    internal static Style InterceptorCategoryStyle
    {
      get { return (Style)instance.Resources["InterceptorCategoryStyle"]; }
    }

    internal static Style InterceptorArrayItemStyle
    {
      get { return (Style)instance.Resources["InterceptorArrayItemStyle"]; }
    }

    internal static Style InterceptorArrayCategoryStyle
    {
      get { return (Style)instance.Resources["InterceptorArrayCategoryStyle"]; }
    }

  }
}
