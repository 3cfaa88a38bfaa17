/*
 * Shows a task folder's classification as a chain of menu levels and lets the user change it.
 * Initialize reads the PageContext folder. On a worker thread, InitializeCategoryMenu then reads
 * the folder's ClassificationLevel data, asks the task service for the options at each level and
 * sends the finished items to the UI thread. Choosing an item combines its Tag path with its Id
 * into a new classification. SetClassification saves it off the UI thread, logs a folder comment
 * and rebuilds the menu. A folder-changed notification for the same folder also rebuilds it.
 */
using Decisions.Silverlight.UI.Controls;
using Decisions.Silverlight.UI.Forms;
using Decisions.Silverlight.UI.Providers;
using Decisions.Silverlight.UI.Utilities;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.Comment;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.SL;
using TorveNor.Utilities.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.LocalServices;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using MenuItem = Decisions.Silverlight.UI.Controls.MenuItem;

namespace Decisions.Tasks.UI.Parts
{
    public partial class TaskCategorySelectPart : SilverFormComponentBase
    {        
        private LabelAttributes labelAttributes;
        
       	/// <summary>
       	/// Restores the persisted label values. If either read throws, both fall back to null and
       	/// 0. These reads fill the hidden *Value properties, not LabelAttributes and LabelWidth.
       	/// </summary>
       	public override void Read(ReadStream stream)
       	{
       		base.Read(stream);
            try
            {
                LabelAttributesValue = stream.GetValue<LabelAttributes>("LabelAttributes");
                LabelWidthValue = stream.GetValue<double>("LabelWidth");
            }
            catch(Exception)
            {
                LabelAttributesValue = null;
                LabelWidthValue = 0;
            }
       	}
       	
       	[PropertyHidden]
       	public LabelAttributes LabelAttributesValue { get; set; }
       	
       	[PropertyHidden]
       	public double LabelWidthValue { get; set; }
       	private string[] listenerIds = null;

        public TaskCategorySelectPart() : base()
        {
            InitializeComponent();

            // Goes through the LabelAttributes setter, so labelAttributes is not null after
            // construction.
            LabelAttributes = new LabelAttributes();

            menu.SelectedItemChanged += SelectClassificationItem;
        }

        public override void Initialize()
        {
            base.Initialize();

            // The folder subscription is made even when no folder id is available yet. In design
            // mode the part only blocks mouse input.
            if ( !IsInDesignMode )
            {
                var context = this.GetProvidedStuff<PageContext>();
                if ( context != null && !String.IsNullOrWhiteSpace( context.FolderId ) )
                    SilverDispatcher.StartSafeThread( InitializeCategoryMenu, context.FolderId );
                SubscrbeToNotificationBus();
            }
            else
                LayoutRoot.IsHitTestVisible = false;
        }
        
		void InitializeCategoryMenu( string folderId )
		{
            // This overload makes the service calls and must run off the UI thread; its results
            // reach the UI through SilverDispatcher.Send at the end.
            if ( SilverDispatcher.IsOnUIThread )
                throw new InvalidOperationException( "This method cannot be called on the UI thread." );

		    FolderViewData folderViewData = LocalServicesHelper.CachingService.GetFolderViewData( folderId );
            var folderDataPairs = ( folderViewData == null ? null : folderViewData.FolderData ) ?? new TorveNor.ServiceLayer.Services.ContextData.DataPair[] { };
            // Current classification path: one segment for each folder data pair whose name starts
            // with ClassificationLevel and whose value is a non-blank string, ordered by pair
            // name.
            var levelClassifications =
		        folderDataPairs.Where( dp => dp.Name.StartsWith( "ClassificationLevel" ) &&
		            dp.OutputValue is string && !String.IsNullOrWhiteSpace( (string) dp.OutputValue ) ).
		        OrderBy( dp => dp.Name ).Select( dp => (string) dp.OutputValue ).ToArray() ?? new string[] { };

            // The first item has an empty Id and the whole current path as Tag, so selecting it
            // submits the current classification unchanged.
            MenuItem rootMenuItem = new MenuItem( String.Empty, "Classification", SelectClassificationItem ) { Tag = levelClassifications };

            var lvlMenuItems = new List<MenuItem>();
            var taskCommonActionServiceClient = new TaskCommonActionServiceClient();
            // Runs levelClassifications.Length + 1 times: one item per assigned level plus one
            // listing the children below the deepest level. Example with levels [A, B]: index 0
            // lists roots tagged [], index 1 lists children of [A] tagged [A], index 2 lists
            // children of [A, B] tagged [A, B], giving three items.
            for ( int index = 0; index <= levelClassifications.Length; index++ )
            {
                var classification = index == 0 ?
                    taskCommonActionServiceClient.GetRootClassificationsForTask( Decisions.Silverlight.UI.SilverServices.Context, folderId ) :
                    taskCommonActionServiceClient.GetChildClassificationsForTask( Decisions.Silverlight.UI.SilverServices.Context, folderId, levelClassifications.Take( index ).ToArray() );

                // Each option's Tag is the path above it, so selecting it later yields that prefix
                // plus the option's own Id.
                rootMenuItem.SubItems = classification.Select( s => new MenuItem( s, s, SelectClassificationItem ) { Tag = levelClassifications.Take( index ).ToArray() } ).ToList();
                lvlMenuItems.Add( rootMenuItem );

                if ( index == levelClassifications.Length ) { rootMenuItem = null; break; }
                // The stored segment must be among the options the service just returned.
                // Otherwise the folder's path does not match the server's tree and building stops
                // with an exception.
                rootMenuItem = rootMenuItem.SubItems.FirstOrDefault( mi => mi.Id == levelClassifications[ index ] );
                if ( rootMenuItem == null ) throw new InvalidOperationException( "Could not build classification menu. Wrong task classification data." );
                // The header for the next level shows the chosen segment and is tagged with the
                // prefix before it, so selecting the header re-applies the path up to and
                // including that segment.
                rootMenuItem = new MenuItem( rootMenuItem.Id, levelClassifications[ index ], SelectClassificationItem ) { Tag = levelClassifications.Take( index ).ToArray() };
            }

            if ( rootMenuItem != null ) lvlMenuItems.Add( rootMenuItem );
            SilverDispatcher.Send( InitializeCategoryMenu, lvlMenuItems );
		}

        void InitializeCategoryMenu(IEnumerable<MenuItem> items)
        {
            menu.Items = items.ToList();
        }

        void SelectClassificationItem(MenuItemView itemView)
        {
            if ( itemView == null ) return;

            SelectClassificationItem( itemView.Item );
        }

        void SelectClassificationItem(MenuItem item)
        {
            if ( null == item ) return;

            var context = this.GetProvidedStuff<PageContext>();
            if ( context == null || String.IsNullOrWhiteSpace( context.FolderId ) ) return;

            // Builds the new path from the item's Tag prefix and its Id: an option C tagged [A]
            // gives [A, C]. A blank Id with an empty Tag gives an empty path, and nothing is
            // saved.
            var classification = ( item.Tag as string[] ) ?? new string[] { };
            if ( !String.IsNullOrWhiteSpace( item.Id ) )
                classification = classification.Concat( new[] { item.Id } ).ToArray();

            if ( classification == null || classification.Length == 0 ) return;

            SilverDispatcher.StartSafeThread<string, string[]>( SetClassification, context.FolderId, classification );
        }

        void SetClassification( string folderId, string[] path )
        {
            if ( SilverDispatcher.IsOnUIThread )
                throw new InvalidOperationException( "This method cannot be called on the UI thread." );

            var taskCommonActionServiceClient = new TaskCommonActionServiceClient();
            taskCommonActionServiceClient.SetTaskClassification( Decisions.Silverlight.UI.SilverServices.Context, folderId, path );
            // The cache refresh comes before the rebuild at the end, so InitializeCategoryMenu
            // reads the newly saved levels.
            LocalServicesHelper.CachingService.RefreshFolderViewData( folderId );

            Comment comment = new Comment();
            comment.CommentName = "Classification changed";
            // Path segments are joined with dots: [A, C] becomes A.C.
            comment.CommentDescription = String.Format( "classification changed To {0}", String.Join( ".", path ) );
            Decisions.Silverlight.UI.SilverServices.CommentService.AddComment( Decisions.Silverlight.UI.SilverServices.Context, folderId, comment );

            // Still on the worker thread, which this overload requires.
            InitializeCategoryMenu( folderId );
        }

        [PropertyHidden]
        public override double RequestedHeight
        {
            get
            {                
                // Height is fixed at 24 plus the vertical margins. Values passed to the setter
                // reach the base but do not change what this getter returns.
                return 24 + Margin.Bottom + Margin.Top;
            }
            set
            {
                base.RequestedHeight = value;
            }
        }

        [PropertyClassification( 2, "Label attributes", "Label" )]
        [PropertyEditor( "Welnotec.Editors.LabelAttributesEditor, Welnotec.Editors, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null" )]
        [WritableValue()]
        public LabelAttributes LabelAttributes
		{
        	get
        	{
        		return this.labelAttributes;
        	}
        	set
        	{
        		// A null value is replaced by a fresh instance, so the getter never returns null.
        		this.labelAttributes = value ?? new LabelAttributes();
        		UpdateTypedContent();
        	}
        }
        
        [WritableValue()]        	
        [PropertyClassification(1, "Label width", "Label")]
        public double LabelWidth
		{
        	get
        	{
        	    // The width is stored in the first column of LayoutRoot, not in a field.
        	    return LayoutRoot.ColumnDefinitions[0].Width.Value;
        	}
        	set
        	{
        		// Skipping equal values avoids a redundant PropertyChanged. NaN never equals
        		// itself, so it passes this check and is then stored as 0, as are negative values.
        		if(LabelWidth == value) return;
        		
        		if(Double.IsNaN(value) || value <= 0) value = 0;
        	    LayoutRoot.ColumnDefinitions[0].Width = new GridLength(value);
        	    
        	    OnPropertyChanged("LabelWidth");
        	}
        }
        
        private void UpdateTypedContent()
        {
            if(labelAttributes != null)
            {
            }
        }

        void SubscrbeToNotificationBus()
        {
            // With MessageThreadOption.UIThread, OnFolderChanged runs on the UI thread, which is
            // why it starts a new thread before rebuilding the menu.
            NotificationBusUtils.AddListener<FolderChangedMessage>( this, KnownNotificationBuses.FolderNotificationBus, OnFolderChanged, MessageThreadOption.UIThread );
        }

        void OnFolderChanged(FolderChangedMessage obj)
        {
            var context = this.GetProvidedStuff<PageContext>();
            var folderId = context != null ? context.FolderId : String.Empty;
            // Only messages for this part's own folder trigger a rebuild. Without a PageContext,
            // the comparison is against an empty string.
            if ( obj.FolderId == folderId )
                SilverDispatcher.StartThread( () =>InitializeCategoryMenu( folderId ) );
        }
    }
}
