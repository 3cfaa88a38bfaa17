/*
 * Declares the action types for repository operations as data contracts derived from
 * BaseActionType, spread over two C# namespaces in one file. ExportRepositoryModuleAction and
 * ViewRepositoryEntityInfoAction add no members of their own. The other actions add either an
 * entity name with a short type name or a single folder id. Each contract namespace is fixed per
 * class, either explicitly or from the CLR namespace.
 */
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Actions;

namespace Decisions.Repository.Service.Actions
{
   /// <summary>
   /// No Namespace is given, so the contract namespace is derived from the CLR namespace; moving
   /// the class to another namespace changes its serialized identity.
   /// </summary>
   [DataContract]
   public class ExportRepositoryModuleAction : BaseActionType
   {
   }
}

namespace Decisions.RepositoryClient.Actions
{
   /// <summary>
   /// add to repository module action
   /// </summary>
   [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Decisions.RepositoryClient.Actions")]
   public class AddToRepositoryAction : BaseActionType
   {

      /// <summary>
      /// Both members are optional strings that read as null when absent, and neither is checked
      /// here before the action is used.
      /// </summary>
      private string EntityNameField;

      private string ShortTypeNameField;

      [DataMember()]
      public string EntityName
      {
         get
         {
            return this.EntityNameField;
         }
         set
         {
            this.EntityNameField = value;
         }
      }

      [DataMember()]
      public string ShortTypeName
      {
         get
         {
            return this.ShortTypeNameField;
         }
         set
         {
            this.ShortTypeNameField = value;
         }
      }
   }


   /// <summary>
   /// checkin action
   /// </summary>
   [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Decisions.RepositoryClient.Actions")]
   public class CheckinAction : BaseActionType
   {

      /// <summary>
      /// Same member names as AddToRepositoryAction, so the two serialized bodies share their
      /// member elements; only the contract type name tells a check-in from an add.
      /// </summary>
      private string EntityNameField;

      private string ShortTypeNameField;

      [DataMember()]
      public string EntityName
      {
         get
         {
            return this.EntityNameField;
         }
         set
         {
            this.EntityNameField = value;
         }
      }

      [DataMember()]
      public string ShortTypeName
      {
         get
         {
            return this.ShortTypeNameField;
         }
         set
         {
            this.ShortTypeNameField = value;
         }
      }
   }


   /// <summary>
   /// checkout version action
   /// </summary>
   [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Decisions.RepositoryClient.Actions")]
   public class CheckoutVersionAction : BaseActionType
   {

      /// <summary>
      /// CheckoutVersionAction and CheckoutUserModuleAction each carry only this folder id, and it
      /// is null when omitted.
      /// </summary>
      private string FolderIdField;

      [DataMember()]
      public string FolderId
      {
         get
         {
            return this.FolderIdField;
         }
         set
         {
            this.FolderIdField = value;
         }
      }
   }


   /// <summary>
   /// checkout action
   /// </summary>
   [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Decisions.RepositoryClient.Actions")]
   public class CheckoutUserModuleAction : BaseActionType
   {

      /// <summary>
      /// Same single member as CheckoutVersionAction; the contract type name is what separates the
      /// two checkout kinds.
      /// </summary>
      private string FolderIdField;

      [DataMember()]
      public string FolderId
      {
         get
         {
            return this.FolderIdField;
         }
         set
         {
            this.FolderIdField = value;
         }
      }
   }


   /// <summary>
   /// view entity info action
   /// </summary>
   [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Decisions.RepositoryClient.Actions")]
   public class ViewRepositoryEntityInfoAction : BaseActionType
   {
   }
}
