/*
 * Form data for editing a service catalog item. It holds the hidden folder and item IDs plus
 * visible fields in two categories, "Service Catalog Item Information" and "Service Information",
 * ordered by their classification index. GetValidationIssues reports a fatal issue when the name
 * is null or empty. PropertyChanged is raised only from the name setter.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ServiceCatalog;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Design.Properties.Attributes;

namespace Decisions.TaskTracking.Service.Task
{
    [CategoryClassification(0, new[] { "Service Catalog Item Information" })]
	[CategoryClassification(1, new[] { "Service Information" })]
	[ValidationRules()]
    public class EditDynamicTaskServiceCatalogItemData : IValidationSource, INotifyPropertyChanged
	{
	    private string folderID;
	    private string itemID;
		private string serviceCatalogItemName;
		private string serviceCatalogDescription;
        // These defaults apply only until the fields are set; GetCatalogData in the handler
        // overwrites every one of them from the catalog item.
        private double serviceCost = 0;
        private bool isCostAproximate = false;
        private ChargeModel chargeModel = ChargeModel.PerFormCompletionWithManagerReview;
        private int expectedDaysToComplete = -1;
        private bool canSuggestToUser = false;

		public EditDynamicTaskServiceCatalogItemData()
		{
		}

        public EditDynamicTaskServiceCatalogItemData(string folderID)
        {
            this.folderID = folderID;
        }

        [PropertyHidden]
        public string FolderID { get { return this.folderID; } set { this.folderID = value; } }

        // EditDynamicCatalogItem reloads the catalog item by this ID before copying the edited
        // values back.
        [PropertyHidden]
        public string ItemID { get { return this.itemID; } set { this.itemID = value; } }

        [PropertyClassification(new []{"Service Catalog Item Information"}, "Name", 0)]
        public string ServiceCatalogItemName
        {
            get
            {
                return this.serviceCatalogItemName; 
            }
            set
            {
                this.serviceCatalogItemName = value;
                // Assigning null stores the value but raises no notification.
                if (value != null)
                    this.OnPropertyChanged("ServiceCatalogItemName");
            }
        }

        [RichTextInputEditor]
        [PropertyClassification(new[] { "Service Catalog Item Information" }, "Description", 1)]
        public string ServiceCatalogDescription
        {
            get
            {
                return this.serviceCatalogDescription; 
            }
            set
            {
                this.serviceCatalogDescription = value; 
            }
		}
		protected void OnPropertyChanged(string propertyName)
		{
			// With no subscribers the event is null, and nothing is raised.
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		public ValidationIssue[] GetValidationIssues()
		{
			var ret = new List<ValidationIssue>();

			// Only null or "" fail here; a name of " " passes, because IsNullOrEmpty does not
			// trim.
			if (string.IsNullOrEmpty(this.ServiceCatalogItemName))
			{
				// The Fatal level is attached to the ServiceCatalogItemName property, so the issue
				// is tied to the name field.
				ret.Add(new ValidationIssue(this, "Catalog Item Name is required.", "Catalog Item Name is required.", BreakLevel.Fatal,"ServiceCatalogItemName"));
			}

			// Returns an empty array when the name is present.
			return ret.ToArray();
		}

        [PropertyClassification(new[] { "Service Catalog Item Information" }, "Can Suggest To User", 2)]
        public bool CanSuggestToUser
        {
            get
            {
                return canSuggestToUser;
            }
            set
            {
                this.canSuggestToUser = value;
            }
        }

        [PropertyClassification(new[] { "Service Information" }, "Service Cost", 0)]
        public double ServiceCost
	    {
	        get
	        {
	            return this.serviceCost;
	        }
	        set
	        {
	            this.serviceCost = value;
	        }
	    }

        [PropertyClassification(new[] { "Service Information" }, "Is Cost Approximate ", 1)]
        public bool IsCostAproximate
	    {
	        get
	        {
	            return this.isCostAproximate;
	        }
	        set
	        {
	            this.isCostAproximate = value;
	        }
	    }

        [PropertyClassification(new[] { "Service Information" }, "Charge Model", 2)]
        public ChargeModel ChargeModel
	    {
	        get
	        {
	            return chargeModel;
	        }
	        set
	        {
	            this.chargeModel = value;
	        }
        }

        [PropertyClassification(new[] { "Service Information" }, "Days to Complete", 3)]
        public int ExpectedDaysToComplete
	    {
	        get
	        {
	            return this.expectedDaysToComplete;
	        }
	        set
	        {
	            this.expectedDaysToComplete = value;
	        }
	    }

        public event PropertyChangedEventHandler PropertyChanged;
	}
} 
