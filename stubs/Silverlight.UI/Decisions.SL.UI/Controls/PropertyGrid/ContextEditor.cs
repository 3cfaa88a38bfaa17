// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.PropertyGrid.ContextEditor.
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Decisions.Silverlight.UI.Controls.Layers;
using Decisions.Silverlight.UI.Core;
using TorveNor.Design.Properties;
using TorveNor.SL;

namespace Decisions.Silverlight.UI.Controls.PropertyGrid
{
    /// <summary>
    /// A property grid over the context provider that a context builder makes: a row with a text
    /// box for each property (changes go to the provider; EditedContextGotDirty tells of them),
    /// and OK/Cancel (ShowOkCancelButtons) that end the provider's edit.
    /// </summary>
    public class ContextEditor : ContentControl
    {
        private readonly Grid grid = new Grid();
        private SilverWindow window;

        public ContextEditor()
        {
            EditorType = PropertyEditorType.Normal;
            DisplayObjectEditors = true;
            Content = grid;
        }

        public IContextProvider Context { get; private set; }

        public bool ShowOkCancelButtons { get; set; }

        public bool DisplayObjectEditors { get; set; }

        public bool HideFirstLevel { get; set; }

        public PropertyEditorType EditorType { get; set; }

        public bool TestValidationOnCommit { get; set; }

        public event EventHandler EditedContextGotDirty;

        public void SetContextBuilder(ContextBuilder builder)
        {
            if (builder == null)
                return;
            builder.ContextCreated += (s, e) => SilverDispatcher.Send(() => SetContext(builder.Context));
            if (builder.Context != null)
                SetContext(builder.Context);
            else
                builder.CreateContext();
        }

        /// <summary>Shows the editor in a window of its own (closed by OK or Cancel).</summary>
        public void ShowInWindow(string title)
        {
            window = new SilverWindow(this) { Title = title, CanResize = true };
            window.Show();
        }

        private void SetContext(IContextProvider context)
        {
            Context = context;
            grid.Children.Clear();
            grid.RowDefinitions.Clear();
            grid.ColumnDefinitions.Clear();
            if (context == null)
                return;
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            string[] names = context.GetPropertyNames() ?? new string[0];
            foreach (string name in names)
            {
                int row = grid.RowDefinitions.Count;
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                TextBlock label = new TextBlock { Text = name, Margin = new Thickness(2), VerticalAlignment = VerticalAlignment.Center };
                object value = context.GetValue(name);
                TextBox box = new TextBox { Text = value == null ? string.Empty : value.ToString(), Margin = new Thickness(2) };
                string property = name;
                box.LostFocus += (s, e) =>
                {
                    context.SetValue(new[] { property }, box.Text);
                    if (EditedContextGotDirty != null)
                        EditedContextGotDirty(this, EventArgs.Empty);
                };
                Grid.SetRow(label, row);
                Grid.SetRow(box, row);
                Grid.SetColumn(box, 1);
                grid.Children.Add(label);
                grid.Children.Add(box);
            }
            if (ShowOkCancelButtons)
            {
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(2) };
                Button ok = new Button { Content = "OK", MinWidth = 75, Margin = new Thickness(0, 0, 4, 0) };
                Button cancel = new Button { Content = "Cancel", MinWidth = 75 };
                ok.Click += (s, e) => Complete(EditCompleteType.OK);
                cancel.Click += (s, e) => Complete(EditCompleteType.Cancel);
                buttons.Children.Add(ok);
                buttons.Children.Add(cancel);
                Grid.SetRow(buttons, grid.RowDefinitions.Count - 1);
                Grid.SetColumnSpan(buttons, 2);
                grid.Children.Add(buttons);
            }
        }

        private void Complete(EditCompleteType result)
        {
            IContextProvider context = Context;
            SilverDispatcher.StartSafeThread(() => context.EditComplete(result));
            if (window != null)
                window.Close();
            else
            {
                SilverChildWindow host = this.Parent as SilverChildWindow;
                if (host != null)
                    host.Close();
            }
        }
    }
}
