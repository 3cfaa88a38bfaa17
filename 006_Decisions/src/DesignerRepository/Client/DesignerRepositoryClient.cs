namespace Decisions.DesignerRepository.Client
{
	using System.Runtime.Serialization;
	using System;
	
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="CheckinResult", Namespace="http://schemas.datacontract.org/2004/07/Decisions.DesignerRepository.Client")]
	public partial class CheckinResult
	{
		
		private string[] ErrorsField;
		
		private ResourceCheckinInfo[] ResourcesField;
		
		private string RevisionIdField;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string[] Errors
		{
			get
			{
				return this.ErrorsField;
			}
			set
			{
				this.ErrorsField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public ResourceCheckinInfo[] Resources
		{
			get
			{
				return this.ResourcesField;
			}
			set
			{
				this.ResourcesField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string RevisionId
		{
			get
			{
				return this.RevisionIdField;
			}
			set
			{
				this.RevisionIdField = value;
			}
		}
	}
	

    
	[System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResourceCheckoutInfo", Namespace="http://schemas.datacontract.org/2004/07/Decisions.DesignerRepository.Client")]
    public partial class ResourceCheckoutInfo
    {
        
        private string ActionField;
        
        private string IdField;
        
        private bool IsDeletedField;
        
        private bool IsNewField;
        
        private bool IsUpdatedField;
        
        private string LocalRevisionIdField;
        
        private string NameField;
        
        private string PathField;
        
        private string ServerRevisionIdField;
        
        private string ShortTypeNameField;
        
        private string TypeNameField;
        
        private bool UseLocalVersionField;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Action
		{
			get
			{
				return ActionField;
			}
			set
			{
				ActionField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Id
		{
			get
			{
				return IdField;
			}
			set
			{
				IdField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool IsDeleted
		{
			get
			{
				return IsDeletedField;
			}
			set
			{
				IsDeletedField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool IsNew
		{
			get
			{
				return IsNewField;
			}
			set
			{
				IsNewField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool IsUpdated
		{
			get
			{
				return IsUpdatedField;
			}
			set
			{
				IsUpdatedField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string LocalRevisionId
		{
			get
			{
				return LocalRevisionIdField;
			}
			set
			{
				LocalRevisionIdField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Name
		{
			get
			{
				return NameField;
			}
			set
			{
				NameField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Path
		{
			get
			{
				return PathField;
			}
			set
			{
				PathField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ServerRevisionId
		{
			get
			{
				return ServerRevisionIdField;
			}
			set
			{
				ServerRevisionIdField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ShortTypeName
		{
			get
			{
				return ShortTypeNameField;
			}
			set
			{
				ShortTypeNameField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string TypeName
		{
			get
			{
				return TypeNameField;
			}
			set
			{
				TypeNameField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool UseLocalVersion
		{
			get
			{
				return UseLocalVersionField;
			}
			set
			{
				UseLocalVersionField = value;
			}
		}
    }
	

    
	[System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CheckoutResources", Namespace="http://schemas.datacontract.org/2004/07/Decisions.DesignerRepository.Client" +
        "")]
    public partial class CheckoutResources
    {
        
        private ResourceCheckoutInfo[] ToDeleteField;
        
        private ResourceCheckoutInfo[] ToMergeField;
        
        private ResourceCheckoutInfo[] ToUpdateField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResourceCheckoutInfo[] ToDelete {
            get {
                return this.ToDeleteField;
            }
            set {
                this.ToDeleteField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResourceCheckoutInfo[] ToMerge {
            get {
                return this.ToMergeField;
            }
            set {
                this.ToMergeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResourceCheckoutInfo[] ToUpdate {
            get {
                return this.ToUpdateField;
            }
            set {
                this.ToUpdateField = value;
            }
        }
    }
	
}


namespace Decisions.DesignerRepository.Client.Service
{
	using System.Runtime.Serialization;
	using System;
	
	
    
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="DiffResourceClientInfo", Namespace="http://schemas.datacontract.org/2004/07/Decisions.DesignerRepository.Client" +
		".Service")]
	public partial class DiffResourceClientInfo : ModuleInfoFile
	{
		
		private bool DeletedOnClientField;
		
		private System.Nullable<System.DateTime> DownloadDateOnClientField;
		
		private string ModifiedByOnClientField;
		
		private System.Nullable<System.DateTime> ModifiedDateOnClientField;
		
		private string NameOnClientField;
		
		private bool OnBothSidesField;
		
		private bool OnlyOnClientField;
		
		private bool OnlyOnServerField;
		
		private string PathOnClientField;
		
		private string RevisionIdOnClientField;
		
		private string SideField;
		
		private string StatusField;
		
		private System.Nullable<System.DateTime> UploadDateOnClientField;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool DeletedOnClient
		{
			get
			{
				return this.DeletedOnClientField;
			}
			set
			{
				this.DeletedOnClientField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> DownloadDateOnClient
		{
			get
			{
				return this.DownloadDateOnClientField;
			}
			set
			{
				this.DownloadDateOnClientField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ModifiedByOnClient
		{
			get
			{
				return this.ModifiedByOnClientField;
			}
			set
			{
				this.ModifiedByOnClientField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> ModifiedDateOnClient
		{
			get
			{
				return this.ModifiedDateOnClientField;
			}
			set
			{
				this.ModifiedDateOnClientField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NameOnClient
		{
			get
			{
				return this.NameOnClientField;
			}
			set
			{
				this.NameOnClientField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool OnBothSides
		{
			get
			{
				return this.OnBothSidesField;
			}
			set
			{
				this.OnBothSidesField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool OnlyOnClient
		{
			get
			{
				return this.OnlyOnClientField;
			}
			set
			{
				this.OnlyOnClientField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool OnlyOnServer
		{
			get
			{
				return this.OnlyOnServerField;
			}
			set
			{
				this.OnlyOnServerField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string PathOnClient
		{
			get
			{
				return this.PathOnClientField;
			}
			set
			{
				this.PathOnClientField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string RevisionIdOnClient
		{
			get
			{
				return this.RevisionIdOnClientField;
			}
			set
			{
				this.RevisionIdOnClientField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Side
		{
			get
			{
				return this.SideField;
			}
			set
			{
				this.SideField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Status
		{
			get
			{
				return this.StatusField;
			}
			set
			{
				this.StatusField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> UploadDateOnClient
		{
			get
			{
				return this.UploadDateOnClientField;
			}
			set
			{
				this.UploadDateOnClientField = value;
			}
		}
	}

    
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="DiffModuleClientInfo", Namespace="http://schemas.datacontract.org/2004/07/Decisions.DesignerRepository.Client" +
		".Service")]
	public partial class DiffModuleClientInfo
	{
		
		private string BranchNameField;
		
		private System.Nullable<System.DateTime> CalculatedDateField;
		
		private string LastCheckinByOnServerField;
		
		private System.Nullable<System.DateTime> LastCheckinDateField;
		
		private System.Nullable<System.DateTime> LastCheckinDateOnServerField;
		
		private System.Nullable<System.DateTime> LastCheckoutDateField;
		
		private string ModuleNameField;
		
		private DiffResourceClientInfo[] ResourcesDifferencesField;
		
		private string RevisionIdOnClientField;
		
		private string RevisionIdOnServerField;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string BranchName
		{
			get
			{
				return this.BranchNameField;
			}
			set
			{
				this.BranchNameField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> CalculatedDate
		{
			get
			{
				return this.CalculatedDateField;
			}
			set
			{
				this.CalculatedDateField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string LastCheckinByOnServer
		{
			get
			{
				return this.LastCheckinByOnServerField;
			}
			set
			{
				this.LastCheckinByOnServerField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> LastCheckinDate
		{
			get
			{
				return this.LastCheckinDateField;
			}
			set
			{
				this.LastCheckinDateField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> LastCheckinDateOnServer
		{
			get
			{
				return this.LastCheckinDateOnServerField;
			}
			set
			{
				this.LastCheckinDateOnServerField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> LastCheckoutDate
		{
			get
			{
				return this.LastCheckoutDateField;
			}
			set
			{
				this.LastCheckoutDateField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ModuleName
		{
			get
			{
				return this.ModuleNameField;
			}
			set
			{
				this.ModuleNameField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public DiffResourceClientInfo[] ResourcesDifferences
		{
			get
			{
				return this.ResourcesDifferencesField;
			}
			set
			{
				this.ResourcesDifferencesField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string RevisionIdOnClient
		{
			get
			{
				return this.RevisionIdOnClientField;
			}
			set
			{
				this.RevisionIdOnClientField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string RevisionIdOnServer
		{
			get
			{
				return this.RevisionIdOnServerField;
			}
			set
			{
				this.RevisionIdOnServerField = value;
			}
		}
	}
}
