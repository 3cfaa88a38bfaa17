/*
 * A Silverlight control for checkout options that uses its CheckoutOptionsModel as DataContext. On
 * construction it loads the module paths of a repository area on a background thread, walking
 * submodules recursively, then fills the path combo box on the UI thread. Changes to the area
 * selection are copied into the model. Model must be set before the UI callback runs, because that
 * callback writes to Model without a null check.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using TorveNor.SL;
using Decisions.Repository.Data;
using Decisions.RepositoryClient.Service;
using Decisions.Silverlight.UI;

namespace Decisions.Repository.SL.Controls
{
    public partial class CheckoutVersionControl : UserControl
    {
        private CheckoutOptionsModel model;

        public CheckoutOptionsModel Model
        {
            get { return model; }
            set
            {
                // Resetting DataContext on every assignment makes bindings follow the new model
                // instance.
                model = value;
                this.DataContext = model;
            }
        }

        public CheckoutVersionControl(string repositoryAreaId)
        {
            InitializeComponent();
            clbAreas.BorderBrush = new SolidColorBrush(Colors.Transparent);
            clbAreas.BorderThickness = new Thickness(0);
            clbAreas.Background = new SolidColorBrush(Colors.Transparent);
            rblVersionOptions.BorderBrush = new SolidColorBrush(Colors.Transparent);
            rblVersionOptions.BorderThickness = new Thickness(0);
            rblVersionOptions.Background = new SolidColorBrush(Colors.Transparent);
            rblVersionOptions.Padding = new Thickness(10);
            // The combo box stays busy until the UI-thread callback below clears it.
            this.cbRepositoryPath.IsBusy = true;
            SilverDispatcher.StartThread(() =>
            {
                List<string> paths = new List<string>();
                var arr = new RepositoryClientServiceClient().GetModules(SilverServices.Context,
                    repositoryAreaId);
                // Starts with the top-level modules, and GetSubPath appends each descendant, so
                // ModulesData ends up holding the whole tree.
                var list = new List<FolderData>(arr);
                foreach (var item in arr)
                {
                    paths.Add(item.Path);
                    var subPath= GetSubPath(item.Id,list);
                    if (subPath.Count > 0)
                        paths.AddRange(subPath);
                }

                // Controls and Model are only touched here, after Send moves work back to the UI
                // thread.
                SilverDispatcher.Send(() =>
                {
                    this.cbRepositoryPath.IgnoreNulls = true;
                    this.cbRepositoryPath.ItemsSource = paths.ToArray();
                    this.Model.ModulesData = list.ToArray();
                    // Picks the first path only when the model has no selected module yet; with no
                    // paths nothing is selected.
                    if (this.Model.SelectedModule == null && paths.Any())
                        this.cbRepositoryPath.SelectedIndex = 0;
                    this.cbRepositoryPath.EnableIncrementalSearch = false;
                    this.cbRepositoryPath.HightlightPartialMatches = false;
                    this.cbRepositoryPath.IsBusy = false;
                });
            });
        }


        /// <summary>
        /// Depth-first, with one service call per node. If module A has children B and C, and B has
        /// child D, the result is [B, D, C] and list gains B, C, then D.
        /// </summary>
        private List<string> GetSubPath(string parentId,List<FolderData> list)
        {
            List<string> result=new List<string>();
            var all = new RepositoryClientServiceClient().GetSubModules(SilverServices.Context, parentId);
            list.AddRange(all);
            foreach (var item in all)
            {
                result.Add(item.Path);
                var subPath = GetSubPath(item.Id, list);
                if(subPath.Count>0)
                    result.AddRange(subPath);
            }

            return result;
        }


        /// <summary>
        /// Replaces SelectedAreas with all currently selected items on each change; it is ignored
        /// while Model is null.
        /// </summary>
        private void clbAreas_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (Model != null)
            {
                List<FolderData> selectedRepositories = new List<FolderData>();
                foreach (FolderData item in this.clbAreas.SelectedItems)
                {
                    selectedRepositories.Add(item);
                }

                this.Model.SelectedAreas = selectedRepositories.ToArray();
            }
        }
    }
}
