/*
 * Displays a task's number and, when the task has a parent, a parent number button that opens the
 * parent folder on click and toggles a pop-up of parent details on hover. Two color properties set
 * the foregrounds of Task_Number and Parent_TaskNumber, and their setters repaint only after the
 * constructor has stored the defaults and set the guard flags. At runtime InitilalizeData reads
 * the folder's data elements on a background thread and sends every control update back through
 * SilverDispatcher.Send. The hover handler reuses one TaskNumberToolTip layer and gives it the
 * DataPair array that the load stored in Parent_TaskNumber.DataContext.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.Controls;
using Decisions.Silverlight.UI.Core.FormDesignerModel;
using Decisions.Silverlight.UI.LocalServices;
using Decisions.Silverlight.UI.Forms;
using Decisions.Silverlight.UI.Utilities;
using System.Windows.Media;
using System.ComponentModel;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.SL;
using Decisions.Tasks.UI.Component;
using System.Collections.Generic;
using System.Windows.Input;


namespace Decisions.Tasks.UI
{
    public partial class TaskNumberPart : SilverPart
    {
        // Obsolete properties, they are kept only to make them readable. do not save them again
        [TorveNor.Design.Properties.PropertyHiddenAttribute]
        public string CurrentTaskAttributesValue { get; set; }
        [TorveNor.Design.Properties.PropertyHiddenAttribute]
        public string ParentTaskAttributesValue { get; set; }


        /// <summary>
        /// Folder opened by Parent_TaskNumber_Click.
        /// </summary>
        private string parentFolderId;
        
        /// <summary>
        /// Loads the base part, then the stored "CurrentTaskAttributes" and "Attributes" values
        /// into the hidden legacy properties. If either read throws, both are set to empty,
        /// including a value that had already been read.
        /// </summary>
        public override void Read(ReadStream stream)
        {
            base.Read(stream);

            try
            {
                this.CurrentTaskAttributesValue = stream.GetValue<string>("CurrentTaskAttributes");
                this.ParentTaskAttributesValue = stream.GetValue<string>("Attributes");
            }
            catch (Exception)
            {
                this.CurrentTaskAttributesValue = string.Empty;
                this.ParentTaskAttributesValue = string.Empty;
            }
        }


        /// <summary>
        /// Both flags start false and become true in the constructor after InitializeComponent, so
        /// the color setters repaint Task_Number and Parent_TaskNumber only once the markup has
        /// been loaded.
        /// </summary>
        private bool arecurrentTaskAttributesInitialized = false;
        private bool areparentTaskAttributesInitialized = false;
        private string currentTaskAttributes;
        /// <summary>
        /// Static, so every TaskNumberPart writes to one shared log created with "Task No".
        /// </summary>
        private static TorveNor.Log log = new TorveNor.Log("Task No");
        /// <summary>
        /// One layer per part, reused across hovers; its IsShown state decides whether a hover
        /// opens or closes it.
        /// </summary>
        TaskNumberToolTip taskNumberToolTip = new TaskNumberToolTip();

        public TaskNumberPart()
        {
            // Required to initialize variables
            InitializeComponent();
            // The defaults go to the backing fields, not through the setters, so no brush is
            // applied here; a color takes effect only when its setter later runs.
            currentTaskAttributes = "#ff406080";
            arecurrentTaskAttributesInitialized = true;
            parentTaskAttributes = "#ffcc7115";
            areparentTaskAttributesInitialized = true;
        }

        [TorveNor.Design.Properties.Attributes.ColorPickerEditorAttribute(), TorveNor.Design.ConfigurationStorage.Attributes.WritableValueAttribute(), TorveNor.Design.Properties.PropertyClassificationAttribute(2, "Current Task attributes", new string[] {
            "Common"})]
        public string CurrentTaskAttributes
        {
            get
            {
                return currentTaskAttributes;
            }
            set
            {
                // Null restores the default color; any other string is stored as given, even one
                // that is not a valid color.
                if (value == null)
                    currentTaskAttributes = "#ff406080";
                else
                    currentTaskAttributes = value;
                if (arecurrentTaskAttributesInitialized)
                    UpdateTask_Numbert();
            }
        }

        private void UpdateTask_Numbert()
        {
         
            if (currentTaskAttributes != null)
            {
                bool validColor = false;
                Color theColor = ColorUtilities.GetColorFromString(currentTaskAttributes, out validColor);
                // A string that does not parse as a color leaves the current foreground unchanged.
                if (validColor)
                    Task_Number.Foreground = new SolidColorBrush(theColor);
            }
        }
  
        private string parentTaskAttributes;

        [TorveNor.Design.Properties.PropertyClassificationAttribute(2, "Parent Task attributes", new string[] {
            "Common"}), TorveNor.Design.Properties.Attributes.ColorPickerEditorAttribute(), TorveNor.Design.ConfigurationStorage.Attributes.WritableValueAttribute()]
        public string Attributes
        {
            get
            {
                return parentTaskAttributes;
            }
            set
            {
                // Same rule as CurrentTaskAttributes: null falls back to the default, then the
                // parent button is repainted.
                if (value == null)
                    parentTaskAttributes = "#ffcc7115";
                else
                    parentTaskAttributes = value;
                if (areparentTaskAttributesInitialized)
                    UpdateParent_TaskNumber();
            }
        }

        private void UpdateParent_TaskNumber()
        {

            if (parentTaskAttributes != null)
            {
                bool validColor = false;
                Color theColor = ColorUtilities.GetColorFromString(parentTaskAttributes, out validColor);
                if (validColor)
                    Parent_TaskNumber.Foreground = new SolidColorBrush(theColor);
            }
        }

        public override void InitializePart(Decisions.Silverlight.UI.Forms.PageContext context)
        {
            base.InitializePart(context);

            // Outside Runtime and DebugRuntime the part shows placeholder text and ignores clicks, so the
            // designer cannot navigate or open the hover card.
            switch (this.EnvironmentState)
            {
                case SilverEnvironmentState.Runtime:
                case SilverEnvironmentState.DebugRuntime:
                    InitializeTaskNumberPart();
                    break;

                case SilverEnvironmentState.Design:
                default:
                    LayoutRoot.IsHitTestVisible = false;
                    //Designer Data
                    Task_Number.Text = "Task Number";
                    Parent_TaskNumber.Content = "Parent_TaskNumber";
                    break;
            }
        }

        void InitializeTaskNumberPart()
        {
            try
            {
                InitilalizeData();
            }
            catch (Exception e)
            {
                // Only the exception message is logged, and the original exception is rethrown to
                // the caller.
                log.LogError(null, e.Message);
                throw;
            }
        }

        private void InitilalizeData()
        {
            // The lookups run on a separate thread, and each control change goes back through
            // SilverDispatcher.Send because Silverlight controls may only be touched on the UI
            // thread.
            SilverDispatcher.StartSafeThread(delegate
            {
                DataPair taskPair = FolderDataHelper.GetDataElement(Context.FolderId, "TaskNumber");
                DataPair taskParentNumber = FolderDataHelper.GetDataElement(Context.FolderId, "ParentTaskNumber");
                DataPair taskParentFolderID = FolderDataHelper.GetDataElement(Context.FolderId, "ParentFolderID");
                // A missing ParentTaskNumber element hides the parent button; the other parent
                // lookups are made only when it exists.
                if (taskParentNumber != null)
                {
                    // Holds the parent number, entity name, creator and creation date in that
                    // order, as the DataPair array that TaskNamingConvertor takes as input.
                    var dataPairsForParentTask = new List<DataPair>();
                    dataPairsForParentTask.Add(FolderDataHelper.GetDataElement(Context.FolderId, "ParentTaskNumber"));
                    dataPairsForParentTask.Add(FolderDataHelper.GetDataElement(Context.FolderId, "ParentEntityName"));
                    dataPairsForParentTask.Add(FolderDataHelper.GetDataElement(Context.FolderId, "ParentCreatedBy"));
                    dataPairsForParentTask.Add(FolderDataHelper.GetDataElement(Context.FolderId, "ParentCreatedOnDate"));
                    SilverDispatcher.Send(delegate
                    {
                        // A parent number of 42 shows as "(42)", and a null value shows as "()".
                        Parent_TaskNumber.Content =
                            String.Format("({0})", taskParentNumber.OutputValue);
                        Parent_TaskNumber.DataContext = dataPairsForParentTask.ToArray();
                    });
                }
                else
                {
                    SilverDispatcher.Send(() => { Parent_TaskNumber.Visibility = Visibility.Collapsed; } );
                }
                SilverDispatcher.Send(() =>
                {

                    // A TaskNumber value that is not a string becomes null text through the as
                    // cast.
                    if (taskPair != null)
                        Task_Number.Text = taskPair.OutputValue as String;
                    // parentFolderId is set only here. Until this runs, or when there is no
                    // ParentFolderID, a click is ignored.
                    if (taskParentFolderID != null)
                       this.parentFolderId = taskParentFolderID.OutputValue as String;
                });
            });

        }


        private void Parent_TaskNumber_Click(object sender, RoutedEventArgs e)
        {
            if (String.IsNullOrEmpty(parentFolderId))
                return;
            // The parent folder opens with an empty DataPair array, so no extra data is passed to
            // it.
            LocalServicesHelper.NavigationService.OpenFolder(parentFolderId, new DataPair[0]);
        }

        private void Parent_TaskNumber_Hover(object sender, MouseEventArgs e)
        {
            // Each hover event toggles the layer: when it is closed, a fresh tooltip control is
            // built and the layer is attached to Parent_TaskNumber; when it is open, it is closed.
            if (!taskNumberToolTip.IsShown)
            {
                var taskNumberTooltip = new TaskNumberTooltip();
                // The new control's ToolTip element receives the parent DataPair array, and the
                // control replaces the one the layer's constructor created.
                taskNumberTooltip.ToolTip.DataContext = Parent_TaskNumber.DataContext;
                taskNumberToolTip.Content = taskNumberTooltip;
                taskNumberToolTip.Show(Parent_TaskNumber);
            }
            else
            {
                taskNumberToolTip.Close();
            }
        }
    }
}
