/*
 * Header control for an array node in the interceptor rule tree, showing the array's item label
 * and buttons that show all items or add one. Both buttons are forwarded to the array's tree
 * model, found through the data context.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Welnotec.Designers.InterceptorRules.Models;
using System.Windows.Data;

namespace Welnotec.Designers.InterceptorRules
{
	public partial class InterceptorRuleArrayHeader : UserControl
	{
		public InterceptorRuleArrayHeader()
		{
			InitializeComponent();
			base.DataContextChanged += this.OnDataContextChanged;
		}

		private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			var arrayNodeModel = e.NewValue as InterceptorRuleArrayNodeModel;
			// When the data context is not an array node with an array tree model, context is null
			// and the buttons do nothing; the previous binding is not cleared.
			this.context = arrayNodeModel == null ? null : arrayNodeModel.Children as InterceptorRuleArrayTreeModel;
			if (context != null)
			{
				this.lblItems.SetBinding(TextBlock.TextProperty, new Binding("ItemsLabel") { Source = context });
			}
		}

		private void OnShowAllButtonClick(object sender, RoutedEventArgs e)
		{
			if (context != null)
				this.context.ShowAll();
		}

		private void OnAddItemButtonClick(object sender, RoutedEventArgs e)
		{
			if (context != null)
				this.context.AddItem();
		}

		private InterceptorRuleArrayTreeModel context = null;
	}
}
