/*
 * Records one repository upload session: when it was built and completed, on which host, by whom,
 * against which platform and source-control revision, and which items it carried. The file uses a
 * block-scoped namespace and documents each property. The members are still plain getter and
 * setter pairs with no validation or derived values.
 */
using System;
using System.Runtime.Serialization;

namespace Decisions.Repository.Data
{
   /// <summary>
   /// session info class for a repository session
   /// </summary>
   [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Decisions.Repository.Data")]
   public class RepositorySessionInfo
   {

      /// <summary>
      /// BuildDateTime and Revision are nullable, so an omitted value stays null. CompletedOnDate
      /// is not nullable and falls back to DateTime.MinValue.
      /// </summary>
      private System.Nullable<System.DateTime> BuildDateTimeField;

      private System.DateTime CompletedOnDateField;

      private string HostNameField;

      private string IdField;

      /// <summary>
      /// An array of DataPair values. DataPair must itself be serializable by the data contract
      /// serializer, or serializing a session fails.
      /// </summary>
      private TorveNor.ServiceLayer.Services.ContextData.DataPair[] ItemsField;

      private string PlatformVersionField;

      /// <summary>
      /// This nullable int is independent of SvnVersion, which is text; the two are never compared
      /// or converted here.
      /// </summary>
      private System.Nullable<int> RevisionField;

      /// <summary>
      /// State text is not restricted to any set of values.
      /// </summary>
      private string StateField;

      private string SvnVersionField;

      private string UploadedByField;

      /// <summary>
      /// build date of the sesssion
      /// </summary>
      [DataMember()]
      public System.Nullable<System.DateTime> BuildDateTime
      {
         get
         {
            return this.BuildDateTimeField;
         }
         set
         {
            this.BuildDateTimeField = value;
         }
      }

      /// <summary>
      /// date the session was completed
      /// </summary>
      [DataMember()]
      public System.DateTime CompletedOnDate
      {
         get
         {
            return this.CompletedOnDateField;
         }
         set
         {
            this.CompletedOnDateField = value;
         }
      }

      /// <summary>
      /// host name that completed
      /// </summary>
      [DataMember()]
      public string HostName
      {
         get
         {
            return this.HostNameField;
         }
         set
         {
            this.HostNameField = value;
         }
      }

      /// <summary>
      /// id
      /// </summary>
      [DataMember()]
      public string Id
      {
         get
         {
            return this.IdField;
         }
         set
         {
            this.IdField = value;
         }
      }

      /// <summary>
      /// items (content) that were uploaded (modules)
      /// </summary>
      [DataMember()]
      public TorveNor.ServiceLayer.Services.ContextData.DataPair[] Items
      {
         get
         {
            return this.ItemsField;
         }
         set
         {
            this.ItemsField = value;
         }
      }

      /// <summary>
      /// platform version
      /// </summary>
      [DataMember()]
      public string PlatformVersion
      {
         get
         {
            return this.PlatformVersionField;
         }
         set
         {
            this.PlatformVersionField = value;
         }
      }

      /// <summary>
      /// repo session revision
      /// </summary>
      [DataMember()]
      public System.Nullable<int> Revision
      {
         get
         {
            return this.RevisionField;
         }
         set
         {
            this.RevisionField = value;
         }
      }

      /// <summary>
      /// state
      /// </summary>
      [DataMember()]
      public string State
      {
         get
         {
            return this.StateField;
         }
         set
         {
            this.StateField = value;
         }
      }

      /// <summary>
      /// SCM revision
      /// </summary>
      [DataMember()]
      public string SvnVersion
      {
         get
         {
            return this.SvnVersionField;
         }
         set
         {
            this.SvnVersionField = value;
         }
      }

      /// <summary>
      /// who uploaded
      /// </summary>
      [DataMember()]
      public string UploadedBy
      {
         get
         {
            return this.UploadedByField;
         }
         set
         {
            this.UploadedByField = value;
         }
      }
   }
}
